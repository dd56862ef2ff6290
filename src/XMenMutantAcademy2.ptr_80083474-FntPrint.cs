/*
 * Formats a printf-style string into one of the text streams kept as 48-byte records at
 * 0x800D7C54, and returns the new stream length or 0xFFFFFFFF. The first argument is a stream
 * index when it is non-negative and below the count at 0x800D7DD4, and the format then follows in
 * the next argument slot. Otherwise the first argument is the format itself, and the text goes to
 * the stream whose index is stored at 0x800D7DD8. Arguments are fetched word by word through a
 * cursor at SP+0x210, and each conversion is built backwards in the frame below that slot before
 * it is padded and copied. FntPrint runs the formatter directly, while ptr_80083474 first stores
 * At, V0, EPC and RA into the block addressed by K0 and then runs the identical body.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Writes four registers into the block at K0, then formats into a stream exactly as
        /// FntPrint does, returning the appended length in V0 or 0xFFFFFFFF.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80083474(CpuContext c, IMemory m) {
            uint v;
            v = 2148021364;
            RecompOne.Runtime.Diagnostics.CallRing.Enter(v);
            m.WriteU32(c.K0 + 0x0004, c.At);
            m.WriteU32(c.K0 + 0x0008, c.V0);
            m.WriteU32(c.K0 + 0x000C, c.V1);
            m.WriteU32(c.K0 + 0x007C, c.RA);
            // V1 is reloaded from EPC before the second round of stores, so the word at K0+0xC
            // ends up holding EPC rather than the original V1. The other three slots receive the
            // same values twice.
            c.V1 = c.EPC;
            m.WriteU32(c.K0 + 0x0004, c.At);
            m.WriteU32(c.K0 + 0x0008, c.V0);
            c.V0 = c.Cause;
            m.WriteU32(c.K0 + 0x000C, c.V1);
            c.V1 = c.EPC;
            m.WriteU32(c.K0 + 0x007C, c.RA);
            // Spills A0–A3 into the caller's argument slots. This lets every argument, variadic
            // ones included, be read as consecutive words, which start at SP+0x238 once the frame
            // is allocated.
            m.WriteU32(c.SP + 0x0000, c.A0);
            m.WriteU32(c.SP + 0x0004, c.A1);
            m.WriteU32(c.SP + 0x0008, c.A2);
            m.WriteU32(c.SP + 0x000C, c.A3);
            // The 0x238-byte frame uses the bytes below SP+0x210 as scratch for converted numbers,
            // SP+0x210 for the argument cursor, and SP+0x218 through SP+0x230 for saved S0–S5 and
            // RA.
            c.SP = c.SP - 0x238;
            c.V0 = c.SP + 0x23C;
            m.WriteU32(c.SP + 0x230, c.RA);
            m.WriteU32(c.SP + 0x22C, c.S5);
            m.WriteU32(c.SP + 0x228, c.S4);
            m.WriteU32(c.SP + 0x224, c.S3);
            m.WriteU32(c.SP + 0x220, c.S2);
            m.WriteU32(c.SP + 0x21C, c.S1);
            m.WriteU32(c.SP + 0x218, c.S0);
            // SP+0x238 is the first argument slot and is later read as the stream index; the
            // default-stream path overwrites it with the index loaded from 0x800D7DD8.
            m.WriteU32(c.SP + 0x238, c.A0);
            m.WriteU32(c.SP + 0x210, c.V0);
            // The signed compare sends negative values, including any address with the top bit
            // set, to the format-string path, together with any value at or above the stream
            // count.
            if ((int)c.A0 < 0) goto label_0;
            c.V0 = 0x800D0000;
            c.V0 = m.ReadU32(c.V0 + 0x7DD4);
            c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 != 0) {
                // A valid index means the format is the second argument and the first variadic
                // value sits at SP+0x240.
                c.V0 = c.SP + 0x240;
                goto label_2;
            }
            label_0:
            c.V0 = 0x800D0000;
            c.V0 = m.ReadU32(c.V0 + 0x7DD8);
            // Index × 48 is computed as (index×3)<<4. For index 2 this gives 96, so the word read
            // is field +0x24 (the buffer pointer) of the record at 0x800D7C54+96.
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 4;
            c.At = 0x800D0000;
            c.At = c.At + c.V1;
            c.V1 = m.ReadU32(c.At + 0x7C78);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x238, c.V0);
            // A default stream with a zero buffer pointer fails with 0xFFFFFFFF. The index path
            // never makes this check.
            if (c.V1 != 0) goto label_3;
            label_1:
            c.V0 = 0xFFFFFFFF;
            goto label_29;
            label_2:
            c.S3 = m.ReadU32(c.SP + 0x23C);
            m.WriteU32(c.SP + 0x210, c.V0);
            label_3:
            c.V1 = m.ReadU32(c.SP + 0x238);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 0x7C54;
            // S1 points at the chosen record, where +0x1C is the capacity, +0x24 the buffer
            // address and +0x28 the current length. Every append writes buffer[length], stores
            // length+1, and then requires the new length to be below the capacity.
            c.S1 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.S1 + 0x0028);
            c.V1 = m.ReadU32(c.S1 + 0x001C);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            // A stream already at capacity fails before any format character is consumed.
            if (c.V0 == 0) goto label_1;
            c.A0 = (uint)(sbyte)m.ReadU8(c.S3 + 0x0000);
            // An empty format goes straight to termination and returns the unchanged length.
            if (c.A0 == 0) goto label_28;
            // S4 holds '%', and S5 holds 0xCCCCCCCD, the multiplier that the decimal conversion
            // uses to divide by 10.
            c.S4 = 0x25;
            c.S5 = 0xCCCC0000;
            c.S5 = c.S5 | 0xCCCD;
            label_4:
            if (c.A0 != c.S4) goto label_5;
            // After a '%' the following character is read and the width reset to 0. '%%' falls
            // through to the literal append below, producing one '%'.
            c.S3 = c.S3 + 1;
            c.A0 = (uint)(sbyte)m.ReadU8(c.S3 + 0x0000);
            c.S2 = 0;
            if (c.A0 != c.S4) goto label_6;
            label_5:
            c.V0 = m.ReadU32(c.S1 + 0x0028);
            c.V1 = m.ReadU32(c.S1 + 0x0024);
            c.V1 = c.V1 + c.V0;
            // The increased length is stored before the capacity test. Filling the last slot
            // therefore keeps and counts the character but still returns 0xFFFFFFFF.
            m.WriteU8(c.V1 + 0x0000, (byte)c.A0);
            c.V1 = m.ReadU32(c.S1 + 0x001C);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.S1 + 0x0028, c.V0);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            c.S3 = c.S3 + 1;
            if (c.V0 != 0) goto label_27;
            c.V0 = 0xFFFFFFFF;
            goto label_29;
            label_6:
            c.V0 = c.A0 ^ 0x30;
            c.V0 = (c.V0 < 0x1) ? 1u : 0u;
            c.A2 = c.V0;
            goto label_8;
            label_7:
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 - 0x30;
            c.S2 = c.V0 + c.A0;
            c.S3 = c.S3 + 1;
            c.A0 = (uint)(sbyte)m.ReadU8(c.S3 + 0x0000);
            label_8:
            c.V0 = c.A0 - 0x30;
            c.V0 = (c.V0 < 0xA) ? 1u : 0u;
            if (c.V0 != 0) {
                c.V0 = c.S2 << 2;
                goto label_7;
            }
            c.V0 = c.S2 << 2;
            // A missing or zero width is replaced by 1 at label_10.
            if ((int)c.S2 <= 0) goto label_10;
            // The conversion letter minus 'X' indexes a 33-entry table covering 'X' through 'x'.
            // Letters outside that range jump to label_21 without fetching an argument.
            c.V1 = c.A0 - 0x58;
            label_9:
            c.V0 = (c.V1 < 0x21) ? 1u : 0u;
            // S0 is the write pointer for converted text. Handlers decrement it before each byte,
            // so the text is built right to left and ends just below SP+0x210.
            c.S0 = c.SP + 0x210;
            if (c.V0 == 0) goto label_21;
            c.V0 = c.V1 << 2;
            c.At = 0x800D0000;
            c.At = c.At + c.V0;
            // The handler address is read from 0x800CAB88 + 4×index. Five addresses are
            // recognised; any other value goes to the runtime dispatcher and this method returns
            // at once.
            c.V0 = m.ReadU32(c.At - 0x5478);
            switch (c.V0) {
                case 0x80083654: goto label_11;
                case 0x800836D4: goto label_15;
                case 0x8008374C: goto label_19;
                case 0x8008376C: goto label_20;
                case 0x8008378C: goto label_21;
                default: RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0); return;
            }
            label_10:
            c.V1 = c.A0 - 0x58;
            c.S2 = 0x1;
            goto label_9;
            label_11:
            c.V0 = m.ReadU32(c.SP + 0x210);
            c.A0 = m.ReadU32(c.V0 + 0x0000);
            c.V0 = c.V0 + 0x4;
            m.WriteU32(c.SP + 0x210, c.V0);
            if ((int)c.A0 >= 0) goto label_12;
            c.A0 = 0u - c.A0;
            c.A2 = 0x2D;
            goto label_13;
            label_12:
            c.A2 = 0;
            label_13:
            c.A1 = 0;
            label_14:
            c.S0 = c.S0 - 1;
            c.A1 = c.A1 + 1;
            {
                // The high word of value × 0xCCCCCCCD, shifted right by 3, is value/10 for any
                // 32-bit unsigned value, and the digit is value − quotient×10 + '0'. For 123 this
                // stores '3', '2', '1' right to left.
                ulong mulRes = (ulong)c.A0 * (ulong)c.S5;

                c.LO = (uint)mulRes;  /*Low 32-bit*/

                c.HI = (uint)(mulRes >> 32); /*High 32-bit*/
            }
            c.A3 = c.HI;
            c.V1 = c.A3 >> 3;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 1;
            c.V0 = c.A0 - c.V0;
            c.V0 = c.V0 + 0x30;
            m.WriteU8(c.S0 + 0x0000, (byte)c.V0);
            c.A0 = c.V1;
            // A1 has just been incremented, so the loop continues while the quotient is non-zero;
            // a value of 0 still prints one '0'.
            if (c.A1 == 0) goto label_14;
            if (c.A0 != 0) goto label_14;
            c.V0 = ((int)c.A1 < (int)c.S2) ? 1u : 0u;
            // With no sign, V0 = (count < width) decides the padding. With a sign, the '-' is
            // stored in front and counted first.
            if (c.A2 == 0) goto label_22;
            c.S0 = c.S0 - 1;
            m.WriteU8(c.S0 + 0x0000, (byte)c.A2);
            c.A1 = c.A1 + 1;
            goto label_21;
            label_15:
            c.V0 = m.ReadU32(c.SP + 0x210);
            c.A1 = 0;
            c.A0 = m.ReadU32(c.V0 + 0x0000);
            c.V0 = c.V0 + 0x4;
            m.WriteU32(c.SP + 0x210, c.V0);
            label_16:
            c.S0 = c.S0 - 1;
            // Emits hex digits one nibble at a time, low nibble first, each mapped through the
            // 16-byte table whose address is stored at 0x801987E0. For 0x1F0 this gives table
            // entries 0, 15 and 1, written right to left.
            c.V0 = c.A0 & 0xF;
            c.V1 = 0x801A0000;
            c.V1 = m.ReadU32(c.V1 - 0x7820);
            c.A0 = c.A0 >> 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = (uint)m.ReadU8(c.V1 + 0x0000);
            c.A1 = c.A1 + 1;
            m.WriteU8(c.S0 + 0x0000, (byte)c.V0);
            if (c.A1 == 0) goto label_16;
            if (c.A0 != 0) goto label_16;
            c.S0 = c.S0 - 1;
            c.S0 = c.S0 + 1;
            c.V0 = c.A2;
            // Without the zero flag, the hex text goes on to space padding. With it, '0' bytes are
            // prepended in scratch until the count reaches the width, so they are copied along
            // with the digits.
            if (c.V0 == 0) goto label_21;
            c.V0 = ((int)c.A1 < (int)c.S2) ? 1u : 0u;
            c.V1 = 0x30;
            if (c.V0 == 0) goto label_24;
            label_17:
            c.S0 = c.S0 - 1;
            c.A1 = c.A1 + 1;
            c.V0 = ((int)c.A1 < (int)c.S2) ? 1u : 0u;
            if (c.V0 == 0) goto label_18;
            m.WriteU8(c.S0 + 0x0000, (byte)c.V1);
            goto label_17;
            label_18:
            m.WriteU8(c.S0 + 0x0000, (byte)c.V1);
            goto label_22;
            label_19:
            c.S0 = c.S0 - 1;
            c.V0 = m.ReadU32(c.SP + 0x210);
            c.A1 = 0x1;
            c.V1 = (uint)m.ReadU8(c.V0 + 0x0000);
            c.V0 = c.V0 + 0x4;
            m.WriteU8(c.S0 + 0x0000, (byte)c.V1);
            m.WriteU32(c.SP + 0x210, c.V0);
            goto label_21;
            label_20:
            c.V0 = m.ReadU32(c.SP + 0x210);
            // The string is not copied into scratch: S0 points at it directly and strlen supplies
            // the count, so a smaller width never truncates it.
            c.S0 = m.ReadU32(c.V0 + 0x0000);
            c.V0 = c.V0 + 0x4;
            m.WriteU32(c.SP + 0x210, c.V0);
            c.A0 = c.S0;
            c.RA = 0x80083788;
            strlen(c, m);
            c.A1 = c.V0;
            label_21:
            c.V0 = ((int)c.A1 < (int)c.S2) ? 1u : 0u;
            label_22:
            c.A0 = 0x20;
            if (c.V0 == 0) goto label_24;
            // Appends spaces before the text, right-aligning it. Each space decrements S2, so a
            // width of 5 with 2 characters yields 3 spaces.
            label_23:
            c.V0 = m.ReadU32(c.S1 + 0x0028);
            c.V1 = m.ReadU32(c.S1 + 0x0024);
            c.V1 = c.V1 + c.V0;
            m.WriteU8(c.V1 + 0x0000, (byte)c.A0);
            c.V1 = m.ReadU32(c.S1 + 0x001C);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.S1 + 0x0028, c.V0);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            c.S2 = c.S2 - 1;
            // Running out of capacity while padding fails with 0xFFFFFFFF.
            if (c.V0 == 0) goto label_1;
            c.V0 = ((int)c.A1 < (int)c.S2) ? 1u : 0u;
            if (c.V0 != 0) goto label_23;
            label_24:
            c.A1 = c.A1 - 1;
            c.V0 = 0xFFFFFFFF;
            if (c.A1 == c.V0) goto label_26;
            c.A2 = 0xFFFFFFFF;
            label_25:
            c.V0 = m.ReadU32(c.S1 + 0x0028);
            c.V1 = m.ReadU32(c.S1 + 0x0024);
            c.A0 = (uint)m.ReadU8(c.S0 + 0x0000);
            c.V1 = c.V1 + c.V0;
            m.WriteU8(c.V1 + 0x0000, (byte)c.A0);
            c.V1 = m.ReadU32(c.S1 + 0x001C);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.S1 + 0x0028, c.V0);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            c.S0 = c.S0 + 1;
            if (c.V0 == 0) goto label_1;
            c.A1 = c.A1 - 1;
            if (c.A1 != c.A2) goto label_25;
            label_26:
            c.S3 = c.S3 + 1;
            label_27:
            c.A0 = (uint)(sbyte)m.ReadU8(c.S3 + 0x0000);
            if (c.A0 != 0) goto label_4;
            label_28:
            c.V0 = m.ReadU32(c.S1 + 0x0024);
            c.V1 = m.ReadU32(c.S1 + 0x0028);
            c.V0 = c.V0 + c.V1;
            m.WriteU8(c.V0 + 0x0000, (byte)0);
            c.V0 = m.ReadU32(c.S1 + 0x0028);
            label_29:
            c.RA = m.ReadU32(c.SP + 0x230);
            c.S5 = m.ReadU32(c.SP + 0x22C);
            c.S4 = m.ReadU32(c.SP + 0x228);
            c.S3 = m.ReadU32(c.SP + 0x224);
            c.S2 = m.ReadU32(c.SP + 0x220);
            c.S1 = m.ReadU32(c.SP + 0x21C);
            c.S0 = m.ReadU32(c.SP + 0x218);
            c.SP = c.SP + 0x238;
        }

        /// <summary>
        /// Performs the same formatting as ptr_80083474 without the K0 stores, returning the
        /// stream's new length or 0xFFFFFFFF.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FntPrint(CpuContext c, IMemory m) {
            uint v;
            v = 2148021416;
            RecompOne.Runtime.Diagnostics.CallRing.Enter(v);
            // Puts the argument registers into the caller's slots, so the format and all variadic
            // values can be read as words from SP+0x238 upward once the frame exists.
            m.WriteU32(c.SP + 0x0000, c.A0);
            m.WriteU32(c.SP + 0x0004, c.A1);
            m.WriteU32(c.SP + 0x0008, c.A2);
            m.WriteU32(c.SP + 0x000C, c.A3);
            c.SP = c.SP - 0x238;
            c.V0 = c.SP + 0x23C;
            m.WriteU32(c.SP + 0x230, c.RA);
            m.WriteU32(c.SP + 0x22C, c.S5);
            m.WriteU32(c.SP + 0x228, c.S4);
            m.WriteU32(c.SP + 0x224, c.S3);
            m.WriteU32(c.SP + 0x220, c.S2);
            m.WriteU32(c.SP + 0x21C, c.S1);
            m.WriteU32(c.SP + 0x218, c.S0);
            m.WriteU32(c.SP + 0x238, c.A0);
            m.WriteU32(c.SP + 0x210, c.V0);
            // With a stream count of 4, FntPrint(1, fmt, …) takes the index path. A format address
            // such as 0x80xxxxxx passed first reads as negative and selects the default stream.
            if ((int)c.A0 < 0) goto label_0;
            c.V0 = 0x800D0000;
            c.V0 = m.ReadU32(c.V0 + 0x7DD4);
            c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 != 0) {
                c.V0 = c.SP + 0x240;
                goto label_2;
            }
            label_0:
            c.V0 = 0x800D0000;
            c.V0 = m.ReadU32(c.V0 + 0x7DD8);
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 4;
            c.At = 0x800D0000;
            c.At = c.At + c.V1;
            // Reads the buffer pointer (+0x24) of the default stream's record; a zero value leads
            // to failure.
            c.V1 = m.ReadU32(c.At + 0x7C78);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x238, c.V0);
            if (c.V1 != 0) goto label_3;
            label_1:
            c.V0 = 0xFFFFFFFF;
            goto label_29;
            label_2:
            c.S3 = m.ReadU32(c.SP + 0x23C);
            m.WriteU32(c.SP + 0x210, c.V0);
            label_3:
            c.V1 = m.ReadU32(c.SP + 0x238);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 0x7C54;
            // The record address is 0x800D7C54 + 48×index; for index 3 that is 0x800D7CE4.
            c.S1 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.S1 + 0x0028);
            c.V1 = m.ReadU32(c.S1 + 0x001C);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            // Fails at once when the length is not below the capacity.
            if (c.V0 == 0) goto label_1;
            c.A0 = (uint)(sbyte)m.ReadU8(c.S3 + 0x0000);
            if (c.A0 == 0) goto label_28;
            c.S4 = 0x25;
            c.S5 = 0xCCCC0000;
            c.S5 = c.S5 | 0xCCCD;
            label_4:
            if (c.A0 != c.S4) goto label_5;
            c.S3 = c.S3 + 1;
            c.A0 = (uint)(sbyte)m.ReadU8(c.S3 + 0x0000);
            c.S2 = 0;
            if (c.A0 != c.S4) goto label_6;
            label_5:
            c.V0 = m.ReadU32(c.S1 + 0x0028);
            c.V1 = m.ReadU32(c.S1 + 0x0024);
            c.V1 = c.V1 + c.V0;
            m.WriteU8(c.V1 + 0x0000, (byte)c.A0);
            c.V1 = m.ReadU32(c.S1 + 0x001C);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.S1 + 0x0028, c.V0);
            // With capacity 8 and length 7, the byte goes to index 7 and the length becomes 8.
            // Because 8 < 8 is false, the call returns 0xFFFFFFFF with that byte kept.
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            c.S3 = c.S3 + 1;
            if (c.V0 != 0) goto label_27;
            c.V0 = 0xFFFFFFFF;
            goto label_29;
            label_6:
            c.V0 = c.A0 ^ 0x30;
            c.V0 = (c.V0 < 0x1) ? 1u : 0u;
            c.A2 = c.V0;
            goto label_8;
            label_7:
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 - 0x30;
            c.S2 = c.V0 + c.A0;
            c.S3 = c.S3 + 1;
            c.A0 = (uint)(sbyte)m.ReadU8(c.S3 + 0x0000);
            label_8:
            c.V0 = c.A0 - 0x30;
            c.V0 = (c.V0 < 0xA) ? 1u : 0u;
            if (c.V0 != 0) {
                c.V0 = c.S2 << 2;
                goto label_7;
            }
            c.V0 = c.S2 << 2;
            // A width that parses to 0 or less becomes 1.
            if ((int)c.S2 <= 0) goto label_10;
            c.V1 = c.A0 - 0x58;
            label_9:
            c.V0 = (c.V1 < 0x21) ? 1u : 0u;
            c.S0 = c.SP + 0x210;
            if (c.V0 == 0) goto label_21;
            c.V0 = c.V1 << 2;
            c.At = 0x800D0000;
            c.At = c.At + c.V0;
            // Five handler addresses are recognised; any other table value goes to the runtime
            // dispatcher and the method returns immediately.
            c.V0 = m.ReadU32(c.At - 0x5478);
            switch (c.V0) {
                case 0x80083654: goto label_11;
                case 0x800836D4: goto label_15;
                case 0x8008374C: goto label_19;
                case 0x8008376C: goto label_20;
                case 0x8008378C: goto label_21;
                default: RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0); return;
            }
            label_10:
            c.V1 = c.A0 - 0x58;
            c.S2 = 0x1;
            goto label_9;
            label_11:
            c.V0 = m.ReadU32(c.SP + 0x210);
            // For −45 the value becomes 45 with A2 = '-', which later produces '5', '4', '-' right
            // to left with a count of 3.
            c.A0 = m.ReadU32(c.V0 + 0x0000);
            c.V0 = c.V0 + 0x4;
            m.WriteU32(c.SP + 0x210, c.V0);
            if ((int)c.A0 >= 0) goto label_12;
            c.A0 = 0u - c.A0;
            c.A2 = 0x2D;
            goto label_13;
            label_12:
            c.A2 = 0;
            label_13:
            c.A1 = 0;
            label_14:
            c.S0 = c.S0 - 1;
            c.A1 = c.A1 + 1;
            {
                // For 45, 45×0xCCCCCCCD has a high word of 36, and 36>>3 = 4; the digit is then 45
                // − 40 = 5, stored as '5'.
                ulong mulRes = (ulong)c.A0 * (ulong)c.S5;

                c.LO = (uint)mulRes;  /*Low 32-bit*/

                c.HI = (uint)(mulRes >> 32); /*High 32-bit*/
            }
            c.A3 = c.HI;
            c.V1 = c.A3 >> 3;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 1;
            c.V0 = c.A0 - c.V0;
            c.V0 = c.V0 + 0x30;
            m.WriteU8(c.S0 + 0x0000, (byte)c.V0);
            c.A0 = c.V1;
            if (c.A1 == 0) goto label_14;
            if (c.A0 != 0) goto label_14;
            c.V0 = ((int)c.A1 < (int)c.S2) ? 1u : 0u;
            // A2 holds the sign byte here, so any zero-fill flag set earlier has no effect on
            // decimal output.
            if (c.A2 == 0) goto label_22;
            c.S0 = c.S0 - 1;
            m.WriteU8(c.S0 + 0x0000, (byte)c.A2);
            c.A1 = c.A1 + 1;
            goto label_21;
            label_15:
            c.V0 = m.ReadU32(c.SP + 0x210);
            c.A1 = 0;
            c.A0 = m.ReadU32(c.V0 + 0x0000);
            c.V0 = c.V0 + 0x4;
            m.WriteU32(c.SP + 0x210, c.V0);
            label_16:
            c.S0 = c.S0 - 1;
            // A1 counts the hex digits. The digit characters come from the table whose address is
            // stored at 0x801987E0.
            c.V0 = c.A0 & 0xF;
            c.V1 = 0x801A0000;
            c.V1 = m.ReadU32(c.V1 - 0x7820);
            c.A0 = c.A0 >> 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = (uint)m.ReadU8(c.V1 + 0x0000);
            c.A1 = c.A1 + 1;
            m.WriteU8(c.S0 + 0x0000, (byte)c.V0);
            if (c.A1 == 0) goto label_16;
            if (c.A0 != 0) goto label_16;
            c.S0 = c.S0 - 1;
            c.S0 = c.S0 + 1;
            c.V0 = c.A2;
            if (c.V0 == 0) goto label_21;
            c.V0 = ((int)c.A1 < (int)c.S2) ? 1u : 0u;
            // For zero fill with width 6 and 2 digits, three '0' bytes are written in the loop and
            // a fourth at label_18. label_22 then finds no space padding needed.
            c.V1 = 0x30;
            if (c.V0 == 0) goto label_24;
            label_17:
            c.S0 = c.S0 - 1;
            c.A1 = c.A1 + 1;
            c.V0 = ((int)c.A1 < (int)c.S2) ? 1u : 0u;
            if (c.V0 == 0) goto label_18;
            m.WriteU8(c.S0 + 0x0000, (byte)c.V1);
            goto label_17;
            label_18:
            m.WriteU8(c.S0 + 0x0000, (byte)c.V1);
            goto label_22;
            label_19:
            c.S0 = c.S0 - 1;
            // Uses one byte from the argument word's address as the character.
            c.V0 = m.ReadU32(c.SP + 0x210);
            c.A1 = 0x1;
            c.V1 = (uint)m.ReadU8(c.V0 + 0x0000);
            c.V0 = c.V0 + 0x4;
            m.WriteU8(c.S0 + 0x0000, (byte)c.V1);
            m.WriteU32(c.SP + 0x210, c.V0);
            goto label_21;
            label_20:
            c.V0 = m.ReadU32(c.SP + 0x210);
            // The text is later copied straight from the argument pointer for strlen characters.
            c.S0 = m.ReadU32(c.V0 + 0x0000);
            c.V0 = c.V0 + 0x4;
            m.WriteU32(c.SP + 0x210, c.V0);
            c.A0 = c.S0;
            c.RA = 0x80083788;
            strlen(c, m);
            c.A1 = c.V0;
            label_21:
            c.V0 = ((int)c.A1 < (int)c.S2) ? 1u : 0u;
            label_22:
            c.A0 = 0x20;
            if (c.V0 == 0) goto label_24;
            label_23:
            c.V0 = m.ReadU32(c.S1 + 0x0028);
            c.V1 = m.ReadU32(c.S1 + 0x0024);
            c.V1 = c.V1 + c.V0;
            m.WriteU8(c.V1 + 0x0000, (byte)c.A0);
            c.V1 = m.ReadU32(c.S1 + 0x001C);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.S1 + 0x0028, c.V0);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            c.S2 = c.S2 - 1;
            // A full stream during padding returns 0xFFFFFFFF.
            if (c.V0 == 0) goto label_1;
            c.V0 = ((int)c.A1 < (int)c.S2) ? 1u : 0u;
            if (c.V0 != 0) goto label_23;
            label_24:
            c.A1 = c.A1 - 1;
            c.V0 = 0xFFFFFFFF;
            if (c.A1 == c.V0) goto label_26;
            c.A2 = 0xFFFFFFFF;
            label_25:
            c.V0 = m.ReadU32(c.S1 + 0x0028);
            c.V1 = m.ReadU32(c.S1 + 0x0024);
            c.A0 = (uint)m.ReadU8(c.S0 + 0x0000);
            c.V1 = c.V1 + c.V0;
            m.WriteU8(c.V1 + 0x0000, (byte)c.A0);
            c.V1 = m.ReadU32(c.S1 + 0x001C);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.S1 + 0x0028, c.V0);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            c.S0 = c.S0 + 1;
            // Fails when the copied byte fills the stream, leaving the bytes already appended
            // counted in the length.
            if (c.V0 == 0) goto label_1;
            c.A1 = c.A1 - 1;
            if (c.A1 != c.A2) goto label_25;
            label_26:
            c.S3 = c.S3 + 1;
            label_27:
            c.A0 = (uint)(sbyte)m.ReadU8(c.S3 + 0x0000);
            if (c.A0 != 0) goto label_4;
            label_28:
            c.V0 = m.ReadU32(c.S1 + 0x0024);
            c.V1 = m.ReadU32(c.S1 + 0x0028);
            c.V0 = c.V0 + c.V1;
            m.WriteU8(c.V0 + 0x0000, (byte)0);
            c.V0 = m.ReadU32(c.S1 + 0x0028);
            label_29:
            c.RA = m.ReadU32(c.SP + 0x230);
            c.S5 = m.ReadU32(c.SP + 0x22C);
            c.S4 = m.ReadU32(c.SP + 0x228);
            c.S3 = m.ReadU32(c.SP + 0x224);
            c.S2 = m.ReadU32(c.SP + 0x220);
            c.S1 = m.ReadU32(c.SP + 0x21C);
            c.S0 = m.ReadU32(c.SP + 0x218);
            c.SP = c.SP + 0x238;
        }
    }
}
