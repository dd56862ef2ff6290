/*
 * Scales a block of bytes at the address in A1 by a fixed factor, or replaces the first 64 bytes
 * of that block from a fixed source. It then moves a word counter at A1+0x3C up or down and adds
 * it into the word at A1+0x1C. Each of the three methods writes its own factor (220, 235 or 250)
 * into A1+0x0E and then runs the same sequence. A flag byte at GP+0xE4C picks copy or scale, and
 * the record chosen by 2 minus S1 picks whether the counter rises or falls. A shared epilogue
 * restores S0, S1 and RA from the stack and releases 32 bytes, so callers must supply A1, GP, S1
 * and a stack frame that already holds those three saved registers.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// call_8004E068 @ 0x8004E068
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_8004E068(CpuContext c, IMemory m)
        {
            // Passes this method's own address to the call ring before any state changes.
            CallRing.Enter(2147803240U); // 0x8004E068
            // The factor is stored at 0x0E before the branch, so the scaling path reads it back
            // from memory as its multiplier; on the copy path the 64-byte copy overwrites it.
            c.V0 = 220;
            m.WriteU8(c.A1 + 0x0000000EU, (byte)(c.V0 & 0xFF));
            // A nonzero byte at GP+0xE4C selects the copy path; zero selects the scaling path
            // below.
            c.V0 = (uint)m.ReadU8(c.GP + 0x00000E4CU);
            if (c.V0 != 0)
            {
                // V1 becomes the copy destination, the start of the block at A1.
                c.V1 = c.A1;
                goto L_8004E104;
            }
            c.V1 = c.A1;
            // Each field is multiplied by the factor as signed 32-bit values and later shifted
            // right 8, giving value * factor / 256 rounded down; with factor 220, a byte of 200
            // gives 44000 >> 8 = 171. Since both are at most 255 the product fits easily, and a
            // factor under 256 can only shrink a byte.
            c.V1 = (uint)m.ReadU8(c.A1 + 0x0000000FU);
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            // LO and HI are updated as well as the local product, so later lines that read c.LO
            // see the most recent multiply; HI is set but not read in this method.
            long mult = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult;
            c.HI = (uint)(mult >> 32);
            c.A0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000010U);
            long mult2 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult2;
            c.HI = (uint)(mult2 >> 32);
            c.A2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000011U);
            long mult3 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult3;
            c.HI = (uint)(mult3 >> 32);
            c.T3 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000012U);
            long mult4 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult4;
            c.HI = (uint)(mult4 >> 32);
            // V1 keeps the factor for the 0x1C multiply, because V0 is about to be reused for the
            // word load.
            c.V1 = c.V0;
            c.T1 = c.LO;
            // Unlike the other fields, 0x1C is read as a full 32-bit word, so its product can be
            // large or negative; only its low 8 bits survive the mask further down.
            c.V0 = m.ReadU32(c.A1 + 0x0000001CU);
            long mult5 = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)mult5;
            c.HI = (uint)(mult5 >> 32);
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000013U);
            c.S0 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult6 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult6;
            c.HI = (uint)(mult6 >> 32);
            c.T4 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000014U);
            long mult7 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult7;
            c.HI = (uint)(mult7 >> 32);
            c.T5 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000015U);
            long mult8 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult8;
            c.HI = (uint)(mult8 >> 32);
            c.T2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000016U);
            long mult9 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult9;
            c.HI = (uint)(mult9 >> 32);
            c.T0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000017U);
            long mult10 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult10;
            c.HI = (uint)(mult10 >> 32);
            // Write-back starts here at 0x0F; each field's new value depends only on its own old
            // value and the factor, so the order of the stores does not change the results.
            c.V0 = (uint)((int)c.A0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 0x00000018U);
            m.WriteU8(c.A1 + 0x0000000FU, (byte)(c.V0 & 0xFF));
            // This LO still holds the 0x17 product from mult10; the next multiply replaces LO, so
            // this copy has to stay before it.
            c.A3 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult11 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)mult11;
            c.HI = (uint)(mult11 >> 32);
            c.V1 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 0x00000010U, (byte)(c.V1 & 0xFF));
            c.V0 = (uint)((int)c.T3 >> 8);
            m.WriteU8(c.A1 + 0x00000011U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 0x00000012U, (byte)(c.V0 & 0xFF));
            // The scaled 0x1C word is shifted and then masked to its low 8 bits, so the stored
            // value is 0 to 255; for example 300 with factor 220 gives 66000 >> 8 = 257, stored as
            // 1.
            c.V0 = (uint)((int)c.S0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 0x00000019U);
            c.V0 = c.V0 & 0x000000FFu;
            m.WriteU32(c.A1 + 0x0000001CU, c.V0);
            // A2 picks up the 0x18 product from mult11 before mult12 replaces LO.
            c.A2 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            c.V1 = (uint)((int)c.T4 >> 8);
            long mult12 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)mult12;
            c.HI = (uint)(mult12 >> 32);
            m.WriteU8(c.A1 + 0x00000013U, (byte)(c.V1 & 0xFF));
            c.V0 = (uint)((int)c.T5 >> 8);
            m.WriteU8(c.A1 + 0x00000014U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.T2 >> 8);
            m.WriteU8(c.A1 + 0x00000015U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.T0 >> 8);
            m.WriteU8(c.A1 + 0x00000016U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.A3 >> 8);
            m.WriteU8(c.A1 + 0x00000017U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 0x00000018U, (byte)(c.V0 & 0xFF));
            // T1 takes the 0x19 product from mult12, the last read of LO before 0x1A is handled.
            c.T1 = c.LO;
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 0x00000019U, (byte)(c.V0 & 0xFF));
            // 0x1A is scaled last in the same way; 0x1B is never touched, and beyond 0x1A only the
            // word at 0x1C changes.
            c.V1 = (uint)m.ReadU8(c.A1 + 0x0000001AU);
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult13 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult13;
            c.HI = (uint)(mult13 >> 32);
            c.V0 = c.LO;
            c.V0 = (uint)((int)c.V0 >> 8);
            m.WriteU8(c.A1 + 0x0000001AU, (byte)(c.V0 & 0xFF));
            // Skips the copy loop and joins the shared tail.
            goto L_8004E1A8;
L_8004E104:
            c.V0 = 2148139008U;
            c.V0 = c.V0 + 6144;
            c.A0 = c.V0 + 64;
L_8004E174:
            c.T6 = m.ReadU32(c.V0);
            c.T7 = m.ReadU32(c.V0 + 4);
            c.T8 = m.ReadU32(c.V0 + 8);
            c.T9 = m.ReadU32(c.V0 + 12);
            m.WriteU32(c.V1, c.T6);
            m.WriteU32(c.V1 + 4, c.T7);
            m.WriteU32(c.V1 + 8, c.T8);
            m.WriteU32(c.V1 + 12, c.T9);
            c.V0 = c.V0 + 16;
            if (c.V0 != c.A0)
            {
                c.V1 = c.V1 + 16;
                goto L_8004E174;
            }
            // V1 is advanced past the last chunk on exit too, matching the step inside the loop;
            // V1 is reloaded below before any further read.
            c.V1 = c.V1 + 16;
L_8004E1A8:
            c.A0 = 2148204544U;
            c.A0 = c.A0 - 11472;
            c.V0 = 2;
            // S1 comes from the caller. For S1 = 1 the index is 1 and the offset is 1620; for S1 =
            // 2 the offset is 0; an S1 above 2 gives a negative index that addresses memory below
            // A0.
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The word at +0x34 of the chosen record is matched against six values; any match goes
            // to the increase branch, and anything else goes to the decrease branch.
            c.V1 = m.ReadU32(c.V0 + 0x00000034U);
            c.V0 = 215;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1164;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 522;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1527;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1528;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1530;
            if (c.V1 != c.V0) goto L_8004E234;
L_8004E214:
            c.V1 = m.ReadU32(c.A1 + 0x0000003CU);
            c.V0 = (uint)((int)c.V1 < 4000 ? 1 : 0);
            if (c.V0 == 0)
            {
                // The sum is computed in both arms but is stored only when the counter was under
                // 4000.
                c.V0 = c.V1 + 100;
                goto L_8004E248;
            }
            c.V0 = c.V1 + 100;
            m.WriteU32(c.A1 + 0x0000003CU, c.V0);
            goto L_8004E248;
L_8004E234:
            c.V0 = m.ReadU32(c.A1 + 0x0000003CU);
            c.V0 = c.V0 - 50;
            if ((int)c.V0 >= 0)
            {
                m.WriteU32(c.A1 + 0x0000003CU, c.V0);
            }
            else
            {
                // Both stores hit the same address, so the value left behind is 0.
                m.WriteU32(c.A1 + 0x0000003CU, c.V0);
                m.WriteU32(c.A1 + 0x0000003CU, 0U);
            }
L_8004E248:
            c.V0 = m.ReadU32(c.A1 + 0x0000001CU);
            c.V1 = m.ReadU32(c.A1 + 0x0000003CU);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 0x0000001CU, c.V0);
            // The epilogue pops a frame set up before entry: RA, S1 and S0 come back from SP+0x18,
            // +0x14 and +0x10, and SP rises by 32; S1 is read for the record index before this
            // restore.
            c.RA = m.ReadU32(c.SP + 0x00000018U);
            c.S1 = m.ReadU32(c.SP + 0x00000014U);
            c.S0 = m.ReadU32(c.SP + 0x00000010U);
            c.SP = c.SP + 32;
            return;
        }

        /// <summary>
        /// call_8004E070 @ 0x8004E070
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_8004E070(CpuContext c, IMemory m)
        {
            // Runs the same sequence as call_8004E068, differing only in the factor of 235 stored
            // at 0x0E.
            CallRing.Enter(2147803248U); // 0x8004E070
            // With 235, a byte of 200 scales to 47000 >> 8 = 183, and 255 scales to 234.
            c.V0 = 235;
            m.WriteU8(c.A1 + 0x0000000EU, (byte)(c.V0 & 0xFF));
            // The same GP+0xE4C flag chooses between copying the fixed block and scaling in place.
            c.V0 = (uint)m.ReadU8(c.GP + 0x00000E4CU);
            if (c.V0 != 0)
            {
                c.V1 = c.A1;
                goto L_8004E104;
            }
            c.V1 = c.A1;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x0000000FU);
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult;
            c.HI = (uint)(mult >> 32);
            c.A0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000010U);
            long mult2 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult2;
            c.HI = (uint)(mult2 >> 32);
            c.A2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000011U);
            long mult3 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult3;
            c.HI = (uint)(mult3 >> 32);
            c.T3 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000012U);
            long mult4 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult4;
            c.HI = (uint)(mult4 >> 32);
            c.V1 = c.V0;
            c.T1 = c.LO;
            // The 0x1C word is multiplied by the factor held in V1, not by a fresh read of 0x0E.
            c.V0 = m.ReadU32(c.A1 + 0x0000001CU);
            long mult5 = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)mult5;
            c.HI = (uint)(mult5 >> 32);
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000013U);
            c.S0 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult6 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult6;
            c.HI = (uint)(mult6 >> 32);
            c.T4 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000014U);
            long mult7 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult7;
            c.HI = (uint)(mult7 >> 32);
            c.T5 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000015U);
            long mult8 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult8;
            c.HI = (uint)(mult8 >> 32);
            c.T2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000016U);
            long mult9 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult9;
            c.HI = (uint)(mult9 >> 32);
            c.T0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000017U);
            long mult10 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult10;
            c.HI = (uint)(mult10 >> 32);
            c.V0 = (uint)((int)c.A0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 0x00000018U);
            m.WriteU8(c.A1 + 0x0000000FU, (byte)(c.V0 & 0xFF));
            // A3 must capture LO here, before the 0x18 multiply overwrites it.
            c.A3 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult11 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)mult11;
            c.HI = (uint)(mult11 >> 32);
            c.V1 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 0x00000010U, (byte)(c.V1 & 0xFF));
            c.V0 = (uint)((int)c.T3 >> 8);
            m.WriteU8(c.A1 + 0x00000011U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 0x00000012U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.S0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 0x00000019U);
            c.V0 = c.V0 & 0x000000FFu;
            // The stored 0x1C keeps only the low byte of its scaled value; 100 with factor 235
            // gives 23500 >> 8 = 91.
            m.WriteU32(c.A1 + 0x0000001CU, c.V0);
            c.A2 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            c.V1 = (uint)((int)c.T4 >> 8);
            long mult12 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)mult12;
            c.HI = (uint)(mult12 >> 32);
            m.WriteU8(c.A1 + 0x00000013U, (byte)(c.V1 & 0xFF));
            c.V0 = (uint)((int)c.T5 >> 8);
            m.WriteU8(c.A1 + 0x00000014U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.T2 >> 8);
            m.WriteU8(c.A1 + 0x00000015U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.T0 >> 8);
            m.WriteU8(c.A1 + 0x00000016U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.A3 >> 8);
            m.WriteU8(c.A1 + 0x00000017U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 0x00000018U, (byte)(c.V0 & 0xFF));
            c.T1 = c.LO;
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 0x00000019U, (byte)(c.V0 & 0xFF));
            c.V1 = (uint)m.ReadU8(c.A1 + 0x0000001AU);
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult13 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult13;
            c.HI = (uint)(mult13 >> 32);
            c.V0 = c.LO;
            c.V0 = (uint)((int)c.V0 >> 8);
            m.WriteU8(c.A1 + 0x0000001AU, (byte)(c.V0 & 0xFF));
            // Scaling is done, so control joins the record check without copying.
            goto L_8004E1A8;
L_8004E104:
            c.V0 = 2148139008U;
            c.V0 = c.V0 + 6144;
            c.A0 = c.V0 + 64;
L_8004E174:
            c.T6 = m.ReadU32(c.V0);
            c.T7 = m.ReadU32(c.V0 + 4);
            c.T8 = m.ReadU32(c.V0 + 8);
            c.T9 = m.ReadU32(c.V0 + 12);
            // On the copy path the factor just written at 0x0E is replaced along with the rest of
            // the first 64 bytes.
            m.WriteU32(c.V1, c.T6);
            m.WriteU32(c.V1 + 4, c.T7);
            m.WriteU32(c.V1 + 8, c.T8);
            m.WriteU32(c.V1 + 12, c.T9);
            c.V0 = c.V0 + 16;
            if (c.V0 != c.A0)
            {
                c.V1 = c.V1 + 16;
                goto L_8004E174;
            }
            c.V1 = c.V1 + 16;
L_8004E1A8:
            c.A0 = 2148204544U;
            c.A0 = c.A0 - 11472;
            c.V0 = 2;
            // The record offset is again (2 - S1) * 1620; with S1 = 0 it is 3240.
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 0x00000034U);
            c.V0 = 215;
            // A match on any of the six values sends the counter upward; otherwise it decays by
            // 50.
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1164;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 522;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1527;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1528;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1530;
            if (c.V1 != c.V0) goto L_8004E234;
L_8004E214:
            c.V1 = m.ReadU32(c.A1 + 0x0000003CU);
            // The comparison is signed, so a counter read as negative still counts as below 4000
            // and gains 100.
            c.V0 = (uint)((int)c.V1 < 4000 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = c.V1 + 100;
                goto L_8004E248;
            }
            c.V0 = c.V1 + 100;
            m.WriteU32(c.A1 + 0x0000003CU, c.V0);
            goto L_8004E248;
L_8004E234:
            c.V0 = m.ReadU32(c.A1 + 0x0000003CU);
            // The subtraction wraps as unsigned, but the signed test catches any result below
            // zero.
            c.V0 = c.V0 - 50;
            if ((int)c.V0 >= 0)
            {
                m.WriteU32(c.A1 + 0x0000003CU, c.V0);
            }
            else
            {
                m.WriteU32(c.A1 + 0x0000003CU, c.V0);
                m.WriteU32(c.A1 + 0x0000003CU, 0U);
            }
L_8004E248:
            c.V0 = m.ReadU32(c.A1 + 0x0000001CU);
            c.V1 = m.ReadU32(c.A1 + 0x0000003CU);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 0x0000001CU, c.V0);
            // Restores the caller's saved registers from the same 32-byte frame as the other two
            // entry points.
            c.RA = m.ReadU32(c.SP + 0x00000018U);
            c.S1 = m.ReadU32(c.SP + 0x00000014U);
            c.S0 = m.ReadU32(c.SP + 0x00000010U);
            c.SP = c.SP + 32;
            return;
        }

        /// <summary>
        /// call_8004E078 @ 0x8004E078
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_8004E078(CpuContext c, IMemory m)
        {
            // Runs the same sequence again, with the largest factor of the three, 250.
            CallRing.Enter(2147803256U); // 0x8004E078
            // With 250, a byte of 200 scales to 50000 >> 8 = 195, and 255 scales to 249.
            c.V0 = 250;
            m.WriteU8(c.A1 + 0x0000000EU, (byte)(c.V0 & 0xFF));
            // A nonzero flag skips scaling entirely and copies the 64-byte block instead.
            c.V0 = (uint)m.ReadU8(c.GP + 0x00000E4CU);
            if (c.V0 != 0)
            {
                c.V1 = c.A1;
                goto L_8004E104;
            }
            c.V1 = c.A1;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x0000000FU);
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult;
            c.HI = (uint)(mult >> 32);
            c.A0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000010U);
            long mult2 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult2;
            c.HI = (uint)(mult2 >> 32);
            c.A2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000011U);
            long mult3 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult3;
            c.HI = (uint)(mult3 >> 32);
            c.T3 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000012U);
            long mult4 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult4;
            c.HI = (uint)(mult4 >> 32);
            c.V1 = c.V0;
            c.T1 = c.LO;
            // The word at 0x1C is read in full before being reduced to one byte.
            c.V0 = m.ReadU32(c.A1 + 0x0000001CU);
            long mult5 = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)mult5;
            c.HI = (uint)(mult5 >> 32);
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000013U);
            c.S0 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult6 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult6;
            c.HI = (uint)(mult6 >> 32);
            c.T4 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000014U);
            long mult7 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult7;
            c.HI = (uint)(mult7 >> 32);
            c.T5 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000015U);
            long mult8 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult8;
            c.HI = (uint)(mult8 >> 32);
            c.T2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000016U);
            long mult9 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult9;
            c.HI = (uint)(mult9 >> 32);
            c.T0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 0x00000017U);
            long mult10 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult10;
            c.HI = (uint)(mult10 >> 32);
            c.V0 = (uint)((int)c.A0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 0x00000018U);
            m.WriteU8(c.A1 + 0x0000000FU, (byte)(c.V0 & 0xFF));
            // A3 holds the 0x17 product from mult10; the multiply below replaces LO.
            c.A3 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult11 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)mult11;
            c.HI = (uint)(mult11 >> 32);
            c.V1 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 0x00000010U, (byte)(c.V1 & 0xFF));
            c.V0 = (uint)((int)c.T3 >> 8);
            m.WriteU8(c.A1 + 0x00000011U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 0x00000012U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.S0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 0x00000019U);
            c.V0 = c.V0 & 0x000000FFu;
            // The scaled 0x1C is stored as a word with its upper 24 bits cleared.
            m.WriteU32(c.A1 + 0x0000001CU, c.V0);
            c.A2 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            c.V1 = (uint)((int)c.T4 >> 8);
            long mult12 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)mult12;
            c.HI = (uint)(mult12 >> 32);
            m.WriteU8(c.A1 + 0x00000013U, (byte)(c.V1 & 0xFF));
            c.V0 = (uint)((int)c.T5 >> 8);
            m.WriteU8(c.A1 + 0x00000014U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.T2 >> 8);
            m.WriteU8(c.A1 + 0x00000015U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.T0 >> 8);
            m.WriteU8(c.A1 + 0x00000016U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.A3 >> 8);
            m.WriteU8(c.A1 + 0x00000017U, (byte)(c.V0 & 0xFF));
            c.V0 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 0x00000018U, (byte)(c.V0 & 0xFF));
            // T1 takes the 0x19 product; a later LO is the 0x1A product.
            c.T1 = c.LO;
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 0x00000019U, (byte)(c.V0 & 0xFF));
            c.V1 = (uint)m.ReadU8(c.A1 + 0x0000001AU);
            c.V0 = (uint)m.ReadU8(c.A1 + 0x0000000EU);
            long mult13 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)mult13;
            c.HI = (uint)(mult13 >> 32);
            c.V0 = c.LO;
            c.V0 = (uint)((int)c.V0 >> 8);
            m.WriteU8(c.A1 + 0x0000001AU, (byte)(c.V0 & 0xFF));
            // Joins the record check shared by both paths.
            goto L_8004E1A8;
L_8004E104:
            c.V0 = 2148139008U;
            c.V0 = c.V0 + 6144;
            c.A0 = c.V0 + 64;
L_8004E174:
            c.T6 = m.ReadU32(c.V0);
            c.T7 = m.ReadU32(c.V0 + 4);
            c.T8 = m.ReadU32(c.V0 + 8);
            c.T9 = m.ReadU32(c.V0 + 12);
            // Writes go to the block at A1 in 16-byte steps, for 64 bytes in all.
            m.WriteU32(c.V1, c.T6);
            m.WriteU32(c.V1 + 4, c.T7);
            m.WriteU32(c.V1 + 8, c.T8);
            m.WriteU32(c.V1 + 12, c.T9);
            c.V0 = c.V0 + 16;
            if (c.V0 != c.A0)
            {
                c.V1 = c.V1 + 16;
                goto L_8004E174;
            }
            c.V1 = c.V1 + 16;
L_8004E1A8:
            c.A0 = 2148204544U;
            c.A0 = c.A0 - 11472;
            c.V0 = 2;
            // A negative or large S1 still yields an address through unsigned wraparound of the
            // product.
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 0x00000034U);
            c.V0 = 215;
            // Six record values select the increase branch; all other values select the decrease
            // branch.
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1164;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 522;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1527;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1528;
            if (c.V1 == c.V0) goto L_8004E214;
            c.V0 = 1530;
            if (c.V1 != c.V0) goto L_8004E234;
L_8004E214:
            c.V1 = m.ReadU32(c.A1 + 0x0000003CU);
            // Counters at or above 4000 keep their value on this branch.
            c.V0 = (uint)((int)c.V1 < 4000 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = c.V1 + 100;
                goto L_8004E248;
            }
            c.V0 = c.V1 + 100;
            m.WriteU32(c.A1 + 0x0000003CU, c.V0);
            goto L_8004E248;
L_8004E234:
            c.V0 = m.ReadU32(c.A1 + 0x0000003CU);
            // A counter of 50 or less ends at exactly 0.
            c.V0 = c.V0 - 50;
            if ((int)c.V0 >= 0)
            {
                m.WriteU32(c.A1 + 0x0000003CU, c.V0);
            }
            else
            {
                m.WriteU32(c.A1 + 0x0000003CU, c.V0);
                m.WriteU32(c.A1 + 0x0000003CU, 0U);
            }
L_8004E248:
            c.V0 = m.ReadU32(c.A1 + 0x0000001CU);
            c.V1 = m.ReadU32(c.A1 + 0x0000003CU);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 0x0000001CU, c.V0);
            // After this restore, SP is back above the 32-byte frame and control returns to the
            // caller.
            c.RA = m.ReadU32(c.SP + 0x00000018U);
            c.S1 = m.ReadU32(c.SP + 0x00000014U);
            c.S0 = m.ReadU32(c.SP + 0x00000010U);
            c.SP = c.SP + 32;
            return;
        }
    }
}
