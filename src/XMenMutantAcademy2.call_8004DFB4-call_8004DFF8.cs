/*
 * Prepares a record at A1 in one of three ways: call_8004DFB4, call_8004DFE4 and call_8004DFF8
 * each store a different factor in byte 14 and clear a different set of bytes, then run the same
 * body. If the byte at GP+3660 is nonzero, the body copies a 64-byte block from 0x800A1800 over
 * the start of the record. If that byte is zero, it instead scales bytes 15–26 and the word at +28
 * by byte 14 over 256. Both paths then read a code word from a table entry chosen by 2−S1, using a
 * 1620-byte stride from 0x800AD330. If the code is one of six values, the word at +60 rises by 100
 * while it is below 4000; otherwise it falls by 50 and stops at 0. That word is then added into
 * +28, and the method pops a 32-byte frame that the caller must already have pushed.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Sets byte 14 to 70, sets bytes 17, 19 and 23 to 64, 80 and 90, and clears bytes 15, 24
        /// and 25 before the shared body runs. It expects A1 to point at a record of at least 64
        /// bytes, S1 to hold the table selector, and SP to point at a 32-byte frame with saved S0,
        /// S1 and RA at offsets 16, 20 and 24. V0, V1, A0, A2, A3, T0–T9, LO and HI are
        /// overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004DFB4(CpuContext c, IMemory m)
        {
            // Passes this method's own address to CallRing before any register or memory is
            // changed.
            CallRing.Enter(0x8004DFB4u);
            // Byte 14 is the factor the zero-flag branch reads back. Each scaled byte becomes
            // value*70>>8, roughly 27 percent of the value; for example, the preset 64 becomes 17.
            c.V0 = 70u;
            m.WriteU8(c.A1 + 14, unchecked((byte)(c.V0)));
            c.V0 = 64u;
            m.WriteU8(c.A1 + 17, unchecked((byte)(c.V0)));
            c.V0 = 80u;
            m.WriteU8(c.A1 + 19, unchecked((byte)(c.V0)));
            // 90 waits in V0 through the three zero writes and is stored at +23 only afterwards.
            // Nothing touches V0 in between, so the order does not change the stored value.
            c.V0 = 90u;
            m.WriteU8(c.A1 + 15, unchecked((byte)(0)));
            m.WriteU8(c.A1 + 24, unchecked((byte)(0)));
            m.WriteU8(c.A1 + 25, unchecked((byte)(0)));
            m.WriteU8(c.A1 + 23, unchecked((byte)(c.V0)));
            // Chooses the path. A nonzero flag sends control to the block copy, which overwrites
            // bytes 0–63 of the record, including every field preset above and the word at +60. A
            // zero flag keeps the presets and scales them.
            c.V0 = unchecked((uint)(m.ReadU8(c.GP + 3660)));
            if (c.V0 != 0) {
                // V1 becomes the copy destination and advances 16 bytes per pass of the loop
                // below.
                c.V1 = c.A1;
            } else {
                c.V1 = c.A1;
                // Each field is multiplied by byte 14 as a signed 32-bit value. The long product
                // is split into LO (low 32 bits) and HI, and only LO is used afterwards. Products
                // are computed into registers first and written back later, so every field is read
                // before anything is stored.
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 15)));
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    // With the presets, byte 15 gives 0*70 = 0; the later products for bytes 17,
                    // 19 and 23 are 4480, 5600 and 6300.
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.A0 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 16)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.A2 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 17)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T3 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 18)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V1 = c.V0;
                c.T1 = c.LO;
                // The word at +28 is scaled like the bytes, but its value is not limited to 0–255,
                // so the product can exceed 32 bits. Only its low 32 bits in LO are kept.
                c.V0 = m.ReadU32(c.A1 + 28);
                {
                    long ___result = (long)((int)c.V0) * (long)((int)c.V1);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 19)));
                c.S0 = c.LO;
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T4 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 20)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T5 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 21)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T2 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 22)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T0 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 23)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                // Both factors are bytes, so every byte product lies between 0 and 65025 and the
                // arithmetic shift is a plain divide by 256, rounded down. For example, 4480, 5600
                // and 6300 become 17, 21 and 24. Because the factor is below 256, a nonzero byte
                // always comes out smaller than it went in.
                c.V0 = unchecked((uint)((int)c.A0 >> 8));
                // Byte 24 is read here, before its scaled value is written further down. Byte 14
                // is re-read below but never written in this branch, so every field uses the same
                // factor.
                c.A0 = unchecked((uint)(m.ReadU8(c.A1 + 24)));
                m.WriteU8(c.A1 + 15, unchecked((byte)(c.V0)));
                c.A3 = c.LO;
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.A0) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V1 = unchecked((uint)((int)c.A2 >> 8));
                m.WriteU8(c.A1 + 16, unchecked((byte)(c.V1)));
                c.V0 = unchecked((uint)((int)c.T3 >> 8));
                m.WriteU8(c.A1 + 17, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.T1 >> 8));
                m.WriteU8(c.A1 + 18, unchecked((byte)(c.V0)));
                // The scaled word keeps only bits 8–15 of the product, masked to 0–255, and is
                // stored as a full word with its upper 24 bits cleared. For example, 1000*70 =
                // 70000, and 70000>>8 = 273, which masks to 17.
                c.V0 = unchecked((uint)((int)c.S0 >> 8));
                c.A0 = unchecked((uint)(m.ReadU8(c.A1 + 25)));
                c.V0 &= 0xFFu;
                m.WriteU32(c.A1 + 28, c.V0);
                c.A2 = c.LO;
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                c.V1 = unchecked((uint)((int)c.T4 >> 8));
                {
                    long ___result = (long)((int)c.A0) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                m.WriteU8(c.A1 + 19, unchecked((byte)(c.V1)));
                c.V0 = unchecked((uint)((int)c.T5 >> 8));
                m.WriteU8(c.A1 + 20, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.T2 >> 8));
                m.WriteU8(c.A1 + 21, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.T0 >> 8));
                m.WriteU8(c.A1 + 22, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.A3 >> 8));
                m.WriteU8(c.A1 + 23, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.A2 >> 8));
                m.WriteU8(c.A1 + 24, unchecked((byte)(c.V0)));
                c.T1 = c.LO;
                c.V0 = unchecked((uint)((int)c.T1 >> 8));
                m.WriteU8(c.A1 + 25, unchecked((byte)(c.V0)));
                // Byte 26 is the last field scaled. Byte 27 and bytes beyond 31 are left unchanged
                // on this path.
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 26)));
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V0 = c.LO;
                c.V0 = unchecked((uint)((int)c.V0 >> 8));
                m.WriteU8(c.A1 + 26, unchecked((byte)(c.V0)));
                // Skips the block copy, so the scaled fields are kept for the shared tail.
                goto L_8004E03C;
            }
            // The source runs from 0x800A1800 (0x800A0000+6144) up to A0 = 0x800A1840, which is 64
            // bytes.
            c.V0 = 2148139008u; // 0x800A0000
            c.V0 = c.V0 + 6144;
            c.A0 = c.V0 + 64;
            // Each pass reads four words and then writes all four, so four passes copy the block.
            // On the last pass the loop breaks before advancing V1, so the step after the loop
            // brings V1 to A1+64.
            while (true) {
                c.T6 = m.ReadU32(c.V0 + 0);
                c.T7 = m.ReadU32(c.V0 + 4);
                c.T8 = m.ReadU32(c.V0 + 8);
                c.T9 = m.ReadU32(c.V0 + 12);
                m.WriteU32(c.V1 + 0, unchecked((uint)(c.T6)));
                m.WriteU32(c.V1 + 4, unchecked((uint)(c.T7)));
                m.WriteU32(c.V1 + 8, unchecked((uint)(c.T8)));
                m.WriteU32(c.V1 + 12, unchecked((uint)(c.T9)));
                // The loop ends when the source pointer reaches A0 exactly; the start and end
                // differ by a multiple of 16, so it stops after four passes.
                c.V0 = c.V0 + 16;
                if (c.V0 == c.A0) {
                    break;
                }
                c.V1 = c.V1 + 16;
            }
            c.V1 = c.V1 + 16;
        // A0 = 0x800B0000 − 11472 = 0x800AD330, the table base that both paths use.
        L_8004E03C:
            c.A0 = 2148204544u; // 0x800B0000
            c.A0 = c.A0 - 11472;
            c.V0 = unchecked((uint)(2));
            // The shifts and subtractions multiply 2−S1 by 1620 in steps: 8x−x = 7x, then 4·7x−x =
            // 27x, then 16·27x−27x = 405x, then 4·405x = 1620x. S1=2 selects the base entry and
            // S1=1 selects 0x800AD984. An S1 above 2 makes 2−S1 wrap, which moves the address down
            // by 1620 bytes per step.
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // Reads the code word at offset 52 of the chosen entry; with S1=1 that is 0x800AD9B8.
            // A match with any of the six constants below jumps to the raising branch, and any
            // other value falls to the lowering branch.
            c.V1 = m.ReadU32(unchecked((uint)((int)c.V0 + 52)));
            c.V0 = 215u;
            if (c.V1 == c.V0) {
                goto L_8004E070;
            }
            c.V0 = 1164u;
            if (c.V1 == c.V0) {
                goto L_8004E070;
            }
            c.V0 = 522u;
            if (c.V1 == c.V0) {
                goto L_8004E070;
            }
            c.V0 = 1527u;
            if (c.V1 == c.V0) {
                goto L_8004E070;
            }
            c.V0 = 1528u;
            if (c.V1 == c.V0) {
                goto L_8004E070;
            }
            c.V0 = 1530u;
            if (c.V1 != c.V0) {
                goto L_8004E0D4;
            }
        // Raising branch: the word at +60 is compared as signed against 4000. Below 4000 it gains
        // 100; at 4000 or above it is left as it was. A value that starts below 4000 can therefore
        // reach at most 4099; for example, 3950 becomes 4050 and then stays there.
        L_8004E070:
            c.V1 = m.ReadU32(unchecked((uint)((int)c.A1 + 60)));
            c.V0 = unchecked((uint)((int)c.V1 < 4000 ? 1 : 0));
            if (c.V0 == 0) {
                c.V0 = c.V1 + 100;
                goto L_8004E0E8;
            }
            c.V0 = c.V1 + 100;
            m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(c.V0)));
            goto L_8004E0E8;
        // Lowering branch: the word at +60 drops by 50 and is clamped at 0. For example, 120
        // becomes 70, then 20, then 0; a negative starting value also ends at 0.
        L_8004E0D4:
            c.V0 = m.ReadU32(unchecked((uint)((int)c.A1 + 60)));
            c.V0 = c.V0 - 50;
            if (unchecked((int)c.V0) >= 0) {
                m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(c.V0)));
            } else {
                // A negative result is stored and then immediately overwritten with 0, so the
                // field ends at 0.
                m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(c.V0)));
                m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(0)));
            }
        // On every path, the word at +60 is added to the word at +28. After scaling, +28 holds
        // 0–255, so the sum is that value plus +60. After a block copy, both words come from the
        // copied block as adjusted above.
        L_8004E0E8:
            c.V0 = m.ReadU32(c.A1 + 28);
            c.V1 = m.ReadU32(unchecked((uint)((int)c.A1 + 60)));
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 28, c.V0);
            // Restores RA, S1 and S0 from the caller's frame and releases 32 bytes. No frame is
            // allocated here, so calling without one already pushed would corrupt SP and these
            // registers.
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }

        /// <summary>
        /// Sets byte 14 to 75 and clears bytes 24 and 25. Bytes 15, 17, 19 and 23 keep their
        /// existing values, unlike in call_8004DFB4. The flag test, scaling, block copy, table
        /// lookup, +60 adjustment and frame pop are the same as there, with the same register and
        /// frame preconditions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004DFE4(CpuContext c, IMemory m)
        {
            // Passes this method's own address to CallRing before anything else is changed.
            CallRing.Enter(0x8004DFE4u);
            // With factor 75, a byte of 200 scales to 15000>>8 = 58, and a byte of 64 scales to
            // 4800>>8 = 18.
            c.V0 = 75u;
            m.WriteU8(c.A1 + 14, unchecked((byte)(c.V0)));
            // Only bytes 24 and 25 are cleared, so in the scaling branch they yield 0, while bytes
            // 15–23 and 26 are scaled from whatever they held.
            m.WriteU8(c.A1 + 24, unchecked((byte)(0)));
            m.WriteU8(c.A1 + 25, unchecked((byte)(0)));
            // A nonzero flag byte at GP+3660 selects the 64-byte copy, which replaces byte 14 and
            // the other fields set here; zero selects scaling.
            c.V0 = unchecked((uint)(m.ReadU8(c.GP + 3660)));
            if (c.V0 != 0) {
                // V1 is the copy destination pointer, starting at the record base.
                c.V1 = c.A1;
            } else {
                c.V1 = c.A1;
                // Each product is taken in 64 bits and only its low half in LO is kept. All fields
                // are read before any scaled value is written back.
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 15)));
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.A0 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 16)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.A2 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 17)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T3 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 18)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V1 = c.V0;
                c.T1 = c.LO;
                // The word at +28 is multiplied by the same factor; the product can exceed 32
                // bits, in which case only its low 32 bits are used.
                c.V0 = m.ReadU32(c.A1 + 28);
                {
                    long ___result = (long)((int)c.V0) * (long)((int)c.V1);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 19)));
                c.S0 = c.LO;
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T4 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 20)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T5 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 21)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T2 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 22)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T0 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 23)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                // Bytes times 75 are at most 19125, so the shift divides by 256 with no sign
                // effects, and each scaled byte fits back into one byte.
                c.V0 = unchecked((uint)((int)c.A0 >> 8));
                c.A0 = unchecked((uint)(m.ReadU8(c.A1 + 24)));
                m.WriteU8(c.A1 + 15, unchecked((byte)(c.V0)));
                c.A3 = c.LO;
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.A0) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V1 = unchecked((uint)((int)c.A2 >> 8));
                m.WriteU8(c.A1 + 16, unchecked((byte)(c.V1)));
                c.V0 = unchecked((uint)((int)c.T3 >> 8));
                m.WriteU8(c.A1 + 17, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.T1 >> 8));
                m.WriteU8(c.A1 + 18, unchecked((byte)(c.V0)));
                // The scaled word becomes (word*75>>8) & 0xFF; for example, 1000 gives 75000, then
                // 292, then 36.
                c.V0 = unchecked((uint)((int)c.S0 >> 8));
                c.A0 = unchecked((uint)(m.ReadU8(c.A1 + 25)));
                // The mask keeps only the low byte, so any higher part of the scaled word is
                // discarded before the full-word store.
                c.V0 &= 0xFFu;
                m.WriteU32(c.A1 + 28, c.V0);
                c.A2 = c.LO;
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                c.V1 = unchecked((uint)((int)c.T4 >> 8));
                {
                    long ___result = (long)((int)c.A0) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                m.WriteU8(c.A1 + 19, unchecked((byte)(c.V1)));
                c.V0 = unchecked((uint)((int)c.T5 >> 8));
                m.WriteU8(c.A1 + 20, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.T2 >> 8));
                m.WriteU8(c.A1 + 21, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.T0 >> 8));
                m.WriteU8(c.A1 + 22, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.A3 >> 8));
                m.WriteU8(c.A1 + 23, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.A2 >> 8));
                m.WriteU8(c.A1 + 24, unchecked((byte)(c.V0)));
                c.T1 = c.LO;
                c.V0 = unchecked((uint)((int)c.T1 >> 8));
                m.WriteU8(c.A1 + 25, unchecked((byte)(c.V0)));
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 26)));
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V0 = c.LO;
                c.V0 = unchecked((uint)((int)c.V0 >> 8));
                m.WriteU8(c.A1 + 26, unchecked((byte)(c.V0)));
                // Jumps past the block copy to the shared table lookup, keeping the scaled fields.
                goto L_8004E05C;
            }
            // The copy source is 0x800A1800 and A0 marks its end 64 bytes later.
            c.V0 = 2148139008u; // 0x800A0000
            c.V0 = c.V0 + 6144;
            c.A0 = c.V0 + 64;
            // Four passes of four words each copy the block. The last pass exits before advancing
            // V1, and the step after the loop brings V1 to A1+64.
            while (true) {
                c.T6 = m.ReadU32(c.V0 + 0);
                c.T7 = m.ReadU32(c.V0 + 4);
                c.T8 = m.ReadU32(c.V0 + 8);
                c.T9 = m.ReadU32(c.V0 + 12);
                m.WriteU32(c.V1 + 0, unchecked((uint)(c.T6)));
                m.WriteU32(c.V1 + 4, unchecked((uint)(c.T7)));
                m.WriteU32(c.V1 + 8, unchecked((uint)(c.T8)));
                m.WriteU32(c.V1 + 12, unchecked((uint)(c.T9)));
                c.V0 = c.V0 + 16;
                if (c.V0 == c.A0) {
                    break;
                }
                c.V1 = c.V1 + 16;
            }
            c.V1 = c.V1 + 16;
        // The table base is again 0x800AD330 (0x800B0000 − 11472).
        L_8004E05C:
            c.A0 = 2148204544u; // 0x800B0000
            c.A0 = c.A0 - 11472;
            // Computes 1620*(2−S1) through the 7x, 27x, 405x and 1620x steps; S1=0 gives an offset
            // of 3240.
            c.V0 = unchecked((uint)(2));
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The code at +52 of the entry decides the branch: any of the six listed values raises
            // +60, and anything else lowers it.
            c.V1 = m.ReadU32(unchecked((uint)((int)c.V0 + 52)));
            c.V0 = 215u;
            if (c.V1 == c.V0) {
                goto L_8004E090;
            }
            c.V0 = 1164u;
            if (c.V1 == c.V0) {
                goto L_8004E090;
            }
            c.V0 = 522u;
            if (c.V1 == c.V0) {
                goto L_8004E090;
            }
            c.V0 = 1527u;
            if (c.V1 == c.V0) {
                goto L_8004E090;
            }
            c.V0 = 1528u;
            if (c.V1 == c.V0) {
                goto L_8004E090;
            }
            c.V0 = 1530u;
            if (c.V1 != c.V0) {
                goto L_8004E0F4;
            }
        // If +60 is below 4000 it gains 100; otherwise it is not written, so values near the limit
        // end between 4000 and 4099.
        L_8004E090:
            c.V1 = m.ReadU32(unchecked((uint)((int)c.A1 + 60)));
            // The comparison is signed, so a word with bit 31 set counts as negative and still
            // gains 100.
            c.V0 = unchecked((uint)((int)c.V1 < 4000 ? 1 : 0));
            if (c.V0 == 0) {
                c.V0 = c.V1 + 100;
                goto L_8004E108;
            }
            c.V0 = c.V1 + 100;
            m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(c.V0)));
            goto L_8004E108;
        // Lowers +60 by 50, stopping at 0; 30 becomes 0 rather than −20.
        L_8004E0F4:
            c.V0 = m.ReadU32(unchecked((uint)((int)c.A1 + 60)));
            c.V0 = c.V0 - 50;
            if (unchecked((int)c.V0) >= 0) {
                m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(c.V0)));
            } else {
                // The negative difference written just above is replaced at once with 0.
                m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(c.V0)));
                m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(0)));
            }
        // Adds the adjusted +60 into the word at +28, whichever path ran.
        L_8004E108:
            c.V0 = m.ReadU32(c.A1 + 28);
            c.V1 = m.ReadU32(unchecked((uint)((int)c.A1 + 60)));
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 28, c.V0);
            // Pops the caller's 32-byte frame and reloads RA, S1 and S0 from offsets 24, 20 and
            // 16.
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }

        /// <summary>
        /// Sets byte 14 to 80 and clears only byte 25; bytes 15–24 keep their existing values. The
        /// flag test, scaling, copy, lookup, +60 adjustment and frame pop then work exactly as in
        /// call_8004DFB4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004DFF8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004DFF8u);
            // Factor 80 is 80/256 = 0.3125; for example, a byte of 200 scales to 16000>>8 = 62.
            c.V0 = 80u;
            m.WriteU8(c.A1 + 14, unchecked((byte)(c.V0)));
            // Byte 24 is not cleared here, so in the scaling branch its old value is scaled like
            // bytes 15–23.
            m.WriteU8(c.A1 + 25, unchecked((byte)(0)));
            // The same GP+3660 flag chooses between the block copy (nonzero) and scaling (zero).
            c.V0 = unchecked((uint)(m.ReadU8(c.GP + 3660)));
            if (c.V0 != 0) {
                c.V1 = c.A1;
            } else {
                c.V1 = c.A1;
                // Each field is multiplied by byte 14 in 64 bits, keeping LO. Reads of bytes 15–26
                // all happen before their scaled values are stored.
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 15)));
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.A0 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 16)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.A2 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 17)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T3 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 18)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V1 = c.V0;
                c.T1 = c.LO;
                // For the word at +28, 1000*80 = 80000, which shifts to 312 and masks to 56.
                c.V0 = m.ReadU32(c.A1 + 28);
                {
                    long ___result = (long)((int)c.V0) * (long)((int)c.V1);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 19)));
                c.S0 = c.LO;
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T4 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 20)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T5 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 21)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T2 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 22)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.T0 = c.LO;
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 23)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                // The arithmetic shift divides the non-negative byte products by 256, rounding
                // down; a byte of 100 becomes 8000>>8 = 31.
                c.V0 = unchecked((uint)((int)c.A0 >> 8));
                c.A0 = unchecked((uint)(m.ReadU8(c.A1 + 24)));
                m.WriteU8(c.A1 + 15, unchecked((byte)(c.V0)));
                c.A3 = c.LO;
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.A0) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V1 = unchecked((uint)((int)c.A2 >> 8));
                m.WriteU8(c.A1 + 16, unchecked((byte)(c.V1)));
                c.V0 = unchecked((uint)((int)c.T3 >> 8));
                m.WriteU8(c.A1 + 17, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.T1 >> 8));
                m.WriteU8(c.A1 + 18, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.S0 >> 8));
                c.A0 = unchecked((uint)(m.ReadU8(c.A1 + 25)));
                // Only bits 8–15 of the word's product survive the mask before the full-word store
                // at +28.
                c.V0 &= 0xFFu;
                m.WriteU32(c.A1 + 28, c.V0);
                c.A2 = c.LO;
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                c.V1 = unchecked((uint)((int)c.T4 >> 8));
                {
                    long ___result = (long)((int)c.A0) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                m.WriteU8(c.A1 + 19, unchecked((byte)(c.V1)));
                c.V0 = unchecked((uint)((int)c.T5 >> 8));
                m.WriteU8(c.A1 + 20, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.T2 >> 8));
                m.WriteU8(c.A1 + 21, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.T0 >> 8));
                m.WriteU8(c.A1 + 22, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.A3 >> 8));
                m.WriteU8(c.A1 + 23, unchecked((byte)(c.V0)));
                c.V0 = unchecked((uint)((int)c.A2 >> 8));
                m.WriteU8(c.A1 + 24, unchecked((byte)(c.V0)));
                c.T1 = c.LO;
                c.V0 = unchecked((uint)((int)c.T1 >> 8));
                m.WriteU8(c.A1 + 25, unchecked((byte)(c.V0)));
                // Byte 26 is scaled last; for example, 255 gives 20400>>8 = 79.
                c.V1 = unchecked((uint)(m.ReadU8(c.A1 + 26)));
                c.V0 = unchecked((uint)(m.ReadU8(c.A1 + 14)));
                {
                    long ___result = (long)((int)c.V1) * (long)((int)c.V0);
                    c.LO = unchecked((uint)(___result));
                    c.HI = unchecked((uint)((ulong)___result >> 32));
                }
                c.V0 = c.LO;
                c.V0 = unchecked((uint)((int)c.V0 >> 8));
                m.WriteU8(c.A1 + 26, unchecked((byte)(c.V0)));
                // Skips the block copy and continues at the shared lookup.
                goto L_8004E07C;
            }
            // The 64-byte source block spans 0x800A1800 to 0x800A1840.
            c.V0 = 2148139008u; // 0x800A0000
            c.V0 = c.V0 + 6144;
            c.A0 = c.V0 + 64;
            // Copies 16 bytes per pass, reading all four words before writing any, until the
            // source pointer equals A0.
            while (true) {
                c.T6 = m.ReadU32(c.V0 + 0);
                c.T7 = m.ReadU32(c.V0 + 4);
                c.T8 = m.ReadU32(c.V0 + 8);
                c.T9 = m.ReadU32(c.V0 + 12);
                m.WriteU32(c.V1 + 0, unchecked((uint)(c.T6)));
                m.WriteU32(c.V1 + 4, unchecked((uint)(c.T7)));
                m.WriteU32(c.V1 + 8, unchecked((uint)(c.T8)));
                m.WriteU32(c.V1 + 12, unchecked((uint)(c.T9)));
                c.V0 = c.V0 + 16;
                if (c.V0 == c.A0) {
                    break;
                }
                c.V1 = c.V1 + 16;
            }
            c.V1 = c.V1 + 16;
        // The lookup base is 0x800AD330, as in the other two methods.
        L_8004E07C:
            c.A0 = 2148204544u; // 0x800B0000
            c.A0 = c.A0 - 11472;
            // Produces the byte offset 1620*(2−S1); S1=1 gives 1620 and S1=2 gives 0.
            c.V0 = unchecked((uint)(2));
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The code word at +52 of the entry is matched against 215, 1164, 522, 1527, 1528 and
            // 1530.
            c.V1 = m.ReadU32(unchecked((uint)((int)c.V0 + 52)));
            c.V0 = 215u;
            if (c.V1 == c.V0) {
                goto L_8004E0B0;
            }
            c.V0 = 1164u;
            if (c.V1 == c.V0) {
                goto L_8004E0B0;
            }
            c.V0 = 522u;
            if (c.V1 == c.V0) {
                goto L_8004E0B0;
            }
            c.V0 = 1527u;
            if (c.V1 == c.V0) {
                goto L_8004E0B0;
            }
            c.V0 = 1528u;
            if (c.V1 == c.V0) {
                goto L_8004E0B0;
            }
            c.V0 = 1530u;
            if (c.V1 != c.V0) {
                goto L_8004E114;
            }
        // Raising branch: +60 gains 100 only while it is signed-below 4000.
        L_8004E0B0:
            c.V1 = m.ReadU32(unchecked((uint)((int)c.A1 + 60)));
            // When +60 is already 4000 or more, the sum in V0 is computed but never stored.
            c.V0 = unchecked((uint)((int)c.V1 < 4000 ? 1 : 0));
            if (c.V0 == 0) {
                c.V0 = c.V1 + 100;
                goto L_8004E128;
            }
            c.V0 = c.V1 + 100;
            m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(c.V0)));
            goto L_8004E128;
        // Lowering branch: +60 loses 50, with a floor of 0.
        L_8004E114:
            c.V0 = m.ReadU32(unchecked((uint)((int)c.A1 + 60)));
            c.V0 = c.V0 - 50;
            if (unchecked((int)c.V0) >= 0) {
                m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(c.V0)));
            } else {
                m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(c.V0)));
                // A negative difference is overwritten with 0, so +60 never stays below zero on
                // this path.
                m.WriteU32(unchecked((uint)(c.A1 + 60)), unchecked((uint)(0)));
            }
        // Adds +60 into +28 after either branch.
        L_8004E128:
            c.V0 = m.ReadU32(c.A1 + 28);
            c.V1 = m.ReadU32(unchecked((uint)((int)c.A1 + 60)));
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 28, c.V0);
            // Reloads RA, S1 and S0 from the caller's 32-byte frame and releases it, so the caller
            // must have saved them at offsets 24, 20 and 16.
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }
    }
}
