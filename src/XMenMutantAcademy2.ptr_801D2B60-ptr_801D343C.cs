/*
 * Seven handlers each take a CpuContext and an IMemory, with A0 pointing to a record whose word at
 * +8 is an object pointer. Most of them read that object's signed 16-bit index at +52 and use it
 * to index global tables with 4-, 8-, 16- and 64-byte entries. ptr_801D2B60, ptr_801D2DC8,
 * ptr_801D2E58 and ptr_801D3230 set the object's flag byte at +4 or its word at +48. ptr_801D2B60,
 * ptr_801D2E58 and ptr_801D343C also write the object's halfwords at +26 and +28, which
 * ptr_801D2EFC and ptr_801D3254 read as the base x and y for their text. Handlers that call other
 * routines reserve a stack frame, save RA and any S registers they use, and restore them before
 * returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Computes a flag byte at object+4 through a chain of table tests. When that byte ends up
        /// zero, it places the object from a 64-byte slot record, takes three bytes from a table of
        /// 3-byte entries, and calls func_8006D58C with the object in A0. T0 holds the object, A2
        /// its signed index, and A3 a 0–7 selector that the later lookups reuse.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D2B60(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801D2B60);
            c.V0 = 0x800A0000;
            c.V1 = 0x801F0000;
            c.V0 = m.ReadU32(c.V0 + 8224);
            c.A1 = m.ReadU32(c.V1 + 30172);
            // Reserves 0x18 bytes and saves RA at SP+0x10 because the call to func_8006D58C
            // overwrites RA; both are restored at the end on every path.
            c.SP = c.SP - 0x18;
            m.WriteU32(c.SP + 0x10, c.RA);
            c.T0 = m.ReadU32(c.A0 + 8);
            c.V0 = c.V0 >> 1;
            // Keeps bits 1–3 of the word as a selector from 0 to 7; for example 0x1D shifts to 0xE
            // and masks to 6.
            c.A3 = c.V0 & 7;
            c.V0 = 0x801E0000;
            c.T1 = c.V0 - 6840;
            c.V0 = 0xFFFFFFFF;
            c.V1 = m.ReadU32((c.T1 + 4));
            c.A2 = (uint)(short)m.ReadU16((c.T0 + 52));
            bool firstCall = false;
            // V0 is 0xFFFFFFFF here, so firstCall is set only when the words at T1+4 and T1+8 are
            // both 0xFFFFFFFF, and then object+4 becomes 1.
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32((c.T1 + 8));
                firstCall = c.V0 == c.V1;
                c.V0 = 1;
            }
            if (firstCall)
            {
                m.WriteU8((c.T0 + 4), (byte)c.V0);
            }
            else
            {
                // A1 is byte +47 of the record whose pointer was loaded from 0x801F0000+30172; the
                // value 5 takes this branch, and 2 or 4 are accepted further down.
                c.A1 = (uint)m.ReadU8((c.A1 + 47));
                c.V0 = 5;
                if (c.A1 == c.V0)
                {
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32((c.V0 - 7020));
                    // XOR with 1 followed by an unsigned greater-than-zero test yields 1 when the
                    // word is anything but 1, and 0 when it is exactly 1; for example 3 gives 2
                    // and then 1.
                    c.V0 = c.V0 ^ 1;
                    c.V0 = (uint)(0 < c.V0 ? 1 : 0);
                    m.WriteU8((c.T0 + 4), (byte)c.V0);
                }
                else
                {
                    c.V0 = 0x801E0000;
                    // A zero signed byte here leaves checkSide false, which stores 1 at object+4.
                    c.V0 = (uint)(sbyte)m.ReadU8((c.V0 - 6156));
                    bool checkSide = false;
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x801E0000;
                    }
                    else
                    {
                        c.V0 = 0x801E0000;
                        c.V0 = c.V0 - 6840;
                        // A0 = index*4 selects the object's word in the T1 table and, below, in
                        // the table at 0x800A0000+8220+24; index 3 gives offset 12. A word of
                        // 0xFFFFFFFF in the T1 table also ends with 1 at object+4.
                        c.A0 = c.A2 << 2;
                        c.V0 = c.A0 + c.V0;
                        c.V1 = m.ReadU32((c.V0 + 4));
                        c.V0 = uint.MaxValue;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x800A0000;
                        }
                        else
                        {
                            c.V0 = 0x800A0000;
                            c.V0 = c.V0 + 8220;
                            c.V0 = c.A0 + c.V0;
                            c.V1 = m.ReadU32((c.V0 + 24));
                            c.V0 = 2;
                            // checkSide is true only when the second table's word is 2, which also
                            // leaves V1 equal to 2 for the comparison below.
                            checkSide = c.V1 == c.V0;
                        }
                    }
                    if (!checkSide)
                    {
                        c.V0 = 1;
                        m.WriteU8((c.T0 + 4), (byte)c.V0);
                    }
                    else
                    {
                        c.V0 = 4;
                        // With V1 = 2 and V0 = 4, A1 values 2 and 4 store the inverted test of the
                        // object's word in the table at 0x801E0000-7020, which is 1 unless that
                        // word is 1; any other A1 stores 0.
                        if (c.A1 == c.V1 || c.A1 == c.V0)
                        {
                            c.V0 = 0x801E0000;
                            c.V0 = c.V0 - 7020;
                            c.V0 = c.A0 + c.V0;
                            c.V0 = m.ReadU32(c.V0);
                            c.V0 = c.V0 ^ 1;
                            c.V0 = (uint)(0 < c.V0 ? 1 : 0);
                            m.WriteU8((c.T0 + 4), (byte)c.V0);
                        }
                        else
                        {
                            m.WriteU8((c.T0 + 4), (byte)0);
                        }
                    }
                }
            }
            // The flag is re-read from memory, so whichever branch wrote it is honoured; a nonzero
            // value skips straight to the epilogue without placing the object or calling
            // func_8006D58C.
            c.V0 = (uint)m.ReadU8((c.T0 + 4));
            if (c.V0 != 0)
            {
                c.V0 = 0x800B0000;
            }
            else
            {
                c.V0 = 0x800B0000;
                // Maps the object index through the word table at 0x800B0000-21948, then uses that
                // value to index the word table at 0x801E0000-6988; a result of 16 or 17 selects a
                // fixed slot.
                c.V0 = c.V0 - 21948;
                c.V1 = c.A2 << 2;
                c.V1 = c.V1 + c.V0;
                c.A0 = 0x801E0000;
                c.V1 = m.ReadU32(c.V1);
                c.A0 = c.A0 - 6988;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.A0;
                c.A0 = m.ReadU32(c.V0);
                c.V0 = 16;
                bool fixedSlot;
                // Value 16 picks the slot 576 bytes past the base at 0x801F0000+30224, which is
                // slot 9 with 64-byte slots; value 17 picks slot 0 at the base itself.
                if (c.A0 == c.V0)
                {
                    c.V0 = 0x801F0000;
                    c.V0 = c.V0 + 30224;
                    c.V1 = c.V0 + 576;
                    fixedSlot = true;
                }
                else
                {
                    c.V0 = 17;
                    fixedSlot = c.A0 == c.V0;
                    c.V0 = 0x801F0000;
                    if (fixedSlot)
                    {
                        c.V1 = c.V0 + 30224;
                    }
                }
                // Any other value uses the first mapped value as the slot number; for example 3
                // gives 3<<6 = 192 bytes past the base.
                if (!fixedSlot)
                {
                    c.V0 = c.V0 + 30224;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.V0;
                }
                // Copies the slot's halfword at +1498 to object+26, and its halfword at +1500
                // minus 1 to object+28; the subtraction wraps in 16 bits, so 0 becomes 0xFFFF.
                c.V0 = (uint)m.ReadU16((c.V1 + 1498));
                m.WriteU16((c.T0 + 26), (ushort)c.V0);
                c.V0 = (uint)m.ReadU16((c.V1 + 1500));
                c.V0 = c.V0 - 1;
                m.WriteU16((c.T0 + 28), (ushort)c.V0);
                // Only object index 0 also copies the slot's byte at +1478 into object+6.
                if (c.A2 == 0)
                {
                    c.V0 = (uint)m.ReadU8((c.V1 + 1478));
                    m.WriteU8((c.T0 + 6), (byte)c.V0);
                }
                // Entries in the table at 0x801E0000-6460 are three bytes wide, found at A3*3 (A3
                // + A3<<1). Fixed slots add 48, so A3 = 2 reads bytes 54, 55 and 56.
                if (fixedSlot)
                {
                    c.V1 = 0x801E0000;
                    c.V1 = c.V1 - 6460;
                    c.V0 = c.A3 << 1;
                    c.V0 = c.V0 + c.A3;
                    c.V0 = c.V0 + c.V1;
                    c.A1 = (uint)m.ReadU8((c.V0 + 48));
                    c.A2 = (uint)m.ReadU8((c.V0 + 49));
                    c.A3 = (uint)m.ReadU8((c.V0 + 50));
                }
                else
                {
                    c.V0 = 0x801F0000;
                    c.V0 = m.ReadU32((c.V0 + 30172));
                    // Byte +47 of the same record tested earlier is read again; the value 5 uses
                    // offset 72 plus A3*3.
                    c.V1 = (uint)m.ReadU8((c.V0 + 47));
                    c.V0 = 5;
                    c.A0 = 0x801E0000;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = 0x801E0000;
                        c.V1 = c.V1 - 6460;
                        c.V0 = c.A3 << 1;
                        c.V0 = c.V0 + c.A3;
                        c.V0 = c.V0 + c.V1;
                        c.A1 = (uint)m.ReadU8((c.V0 + 72));
                        c.A2 = (uint)m.ReadU8((c.V0 + 73));
                        c.A3 = (uint)m.ReadU8((c.V0 + 74));
                    }
                    else
                    {
                        // Otherwise the entry is at A3*3 + index*24, since (A2*3)<<3 is A2*24;
                        // index 1 with A3 = 2 reads bytes 30, 31 and 32.
                        c.A0 = c.A0 - 6460;
                        c.V1 = c.A3 << 1;
                        c.V1 = c.V1 + c.A3;
                        c.V0 = c.A2 << 1;
                        c.V0 = c.V0 + c.A2;
                        c.V0 = c.V0 << 3;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = c.V1 + c.A0;
                        c.A1 = (uint)m.ReadU8(c.V1);
                        c.A2 = (uint)m.ReadU8((c.V1 + 1));
                        c.A3 = (uint)m.ReadU8((c.V1 + 2));
                    }
                }
                c.A0 = c.T0;
                c.RA = 2149395896;
                func_8006D58C(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x10);
            c.SP = c.SP + 0x18;
        }

        /// <summary>
        /// Keeps a countdown word at 0x801E0000-6364 and sets the object's word at +48 to 1 while
        /// the countdown is positive, 0 otherwise. With base = 0x801E0000-6840: bit 64 of the word
        /// at base+68 clears the countdown, and bits in 0x5000 of the word at base+76 reload it. In
        /// all other cases it is decremented when the object's byte at +6 is nonzero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D2DC8(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801D2DC8);
            c.V0 = 0x801E0000;
            c.V0 = c.V0 - 6840;
            c.A1 = m.ReadU32((c.V0 + 24));
            c.V1 = m.ReadU32((c.V0 + 68));
            c.A0 = m.ReadU32((c.A0 + 8));
            c.V0 = m.ReadU32((c.V0 + 76));
            c.V1 = c.V1 & 64;
            // The reload value is the word at base+24 minus 2. A word of 5 gives a countdown of 3,
            // which reaches 0 after three decrements and turns object+48 to 0.
            c.A1 = c.A1 - 2;
            bool counterExpired = false;
            // Clearing to 0 falls through to the positive test and so stores 0 at object+48.
            if (c.V1 != 0)
            {
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 - 6364, 0);
            }
            else
            {
                // 20480 is 0x5000, bits 12 and 14; either bit reloads the countdown instead of
                // decrementing it.
                c.V0 = c.V0 & 20480;
                if (c.V0 != 0)
                {
                    c.V0 = 0x801E0000;
                    m.WriteU32(c.V0 - 6364, c.A1);
                }
                else
                {
                    c.V0 = 0x801E0000;
                    c.A1 = 0x801E0000;
                    c.V1 = m.ReadU32(c.A1 - 6364);
                    // A countdown at or below zero, read as signed, skips the re-read and stores 0
                    // directly.
                    if ((int)c.V1 <= 0)
                    {
                        counterExpired = true;
                    }
                    else
                    {
                        c.V0 = (uint)m.ReadU8((c.A0 + 6));
                        // When object+6 is zero, the decremented value is computed but not written
                        // back, so the countdown holds.
                        if (c.V0 != 0)
                        {
                            c.V0 = c.V1 - 1;
                            m.WriteU32(c.A1 - 6364, c.V0);
                        }
                        else
                        {
                            c.V0 = c.V1 - 1;
                        }
                        c.V0 = 0x801E0000;
                    }
                }
            }
            if (!counterExpired)
            {
                // The countdown is re-read after any write, so a decrement from 1 to 0 already
                // yields 0 at object+48 on the same call.
                c.V0 = m.ReadU32(c.V0 - 6364);
                bool positive = (int)c.V0 > 0;
                c.V0 = 1;
                if (positive)
                {
                    m.WriteU32(c.A0 + 48, c.V0);
                    return;
                }
            }
            m.WriteU32(c.A0 + 48, 0);
        }

        /// <summary>
        /// Acts only when the 16-byte entry for the object's index in the table at 0x800E0000-4284
        /// has a nonzero second word. It then clears object+4, sets object+2 to the entry's first
        /// word plus 28, and may step the object's y at +28. Stepping depends on the flag byte at
        /// 0x801E0000-5664; once that byte is nonzero, no further stepping happens for any index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D2E58(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801D2E58);
            c.A2 = 0x801E0000;
            c.A0 = m.ReadU32((c.A0 + 8));
            c.V0 = 0x800E0000;
            c.A1 = (uint)(short)m.ReadU16((c.A0 + 52));
            c.V0 = c.V0 - 4284;
            // index<<4 addresses the 16-byte entry; index 2 gives offset 32. A zero word at
            // entry+4 returns without writing anything.
            c.V1 = c.A1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32((c.V1 + 4));
            c.V1 = m.ReadU32(c.V1);
            if (c.V0 == 0)
            {
                c.A3 = c.A2 - 5664;
                return;
            }
            c.A3 = c.A2 - 5664;
            c.V0 = c.V1 + 28;
            m.WriteU8((c.A0 + 4), (byte)0);
            m.WriteU16((c.A0 + 2), (ushort)c.V0);
            c.V0 = (uint)(sbyte)m.ReadU8(c.A2 - 5664);
            if (c.V0 == 0)
            {
                if (c.A1 != 0)
                {
                    c.V0 = 0x801E0000;
                }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = (uint)(short)m.ReadU16((c.A0 + 28));
                    // For index 0, a signed y below -76 keeps stepping; at -76 or above, the flag
                    // byte is set to 1 and the method returns.
                    c.V0 = (uint)((int)c.V0 < -76 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = 0x801E0000;
                    }
                    else
                    {
                        c.V0 = 0x801E0000;
                        c.V0 = 1;
                        m.WriteU8((c.A2 - 5664), (byte)c.V0);
                        return;
                    }
                }
                // Stepping is skipped on this call when bit 7 (128) of the word at 0x801E0000-6768
                // is set.
                c.V0 = m.ReadU32((c.V0 - 6768));
                c.V0 = c.V0 & 128;
                if (c.V0 == 0)
                {
                    c.V0 = (uint)m.ReadU8((c.A3 + 11));
                    c.V1 = (uint)m.ReadU16((c.A0 + 28));
                    // Shifting left and then arithmetically right by 24 sign-extends the byte at
                    // flag+11, so 0xFE adds -2 and a y of 10 becomes 8.
                    c.V0 = c.V0 << 24;
                    c.V0 = (uint)((int)c.V0 >> 24);
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16((c.A0 + 28), (ushort)c.V1);
                }
            }
        }

        /// <summary>
        /// Draws text for the object when the first word of its 16-byte entry in the table at
        /// 0x800E0000-4284 is not 0xFFFFFFFF. The object's signed y at +28 must also be at least
        /// the signed halfword at 0x801E0000-5664+4. Four lines are drawn through Dispatcher.Call,
        /// followed by calls to func_801CEB68 and func_801D1F6C. The object's slot byte at +1476
        /// becomes 1 when y is below that limit and 0 when the text is drawn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D2EFC(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801D2EFC);
            // Uses a 200-byte frame: RA, FP and S7..S0 are saved at SP+160..196 and restored at
            // the end, the caller's A0 is kept at SP+200, and SP+24 is the buffer that sprintf
            // fills.
            c.SP = c.SP - 200;
            c.T0 = 0x800B0000;
            c.V0 = 0x801E0000;
            c.A3 = c.V0 - 5664;
            c.V0 = 0x800E0000;
            c.A2 = c.V0 - 4284;
            c.V0 = 0x801E0000;

            m.WriteU32(c.SP + 196, c.RA);
            m.WriteU32(c.SP + 192, c.FP);
            m.WriteU32(c.SP + 188, c.S7);
            m.WriteU32(c.SP + 184, c.S6);
            m.WriteU32(c.SP + 180, c.S5);
            m.WriteU32(c.SP + 176, c.S4);
            m.WriteU32(c.SP + 172, c.S3);
            m.WriteU32(c.SP + 168, c.S2);
            m.WriteU32(c.SP + 164, c.S1);
            m.WriteU32(c.SP + 160, c.S0);
            m.WriteU32(c.SP + 200, c.A0);
            c.S3 = m.ReadU32((c.A0 + 8));

            c.V0 = c.V0 - 5312;
            c.S5 = (uint)(short)m.ReadU16((c.S3 + 52));
            // The word at 0x800B0000-19628 is saved at SP+152 because the draw path sets it to 506
            // and puts the saved value back afterwards.
            c.T1 = m.ReadU32(c.T0 - 19628);
            c.A0 = c.S5 << 4;
            c.A0 = c.A0 + c.A2;
            // A1, S6, SP+156 and A0 receive the entry's four words. S7 is the string pointer at
            // 0x801E0000-5312 + (first word + 1)*4, so a first word of 2 reads offset 12.
            c.A1 = m.ReadU32(c.A0);
            m.WriteU32(c.SP + 152, c.T1);
            c.S6 = m.ReadU32((c.A0 + 4));
            c.T1 = m.ReadU32((c.A0 + 8));
            c.V1 = c.A1 + 1;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = uint.MaxValue;
            m.WriteU32(c.SP + 156, c.T1);
            c.A0 = m.ReadU32((c.A0 + 12));
            c.S7 = m.ReadU32(c.V1);
            c.FP = c.S5;
            // A first word of 0xFFFFFFFF draws nothing and leaves V0 at 0.
            if (c.A1 == c.V0)
            {
                c.V0 = 0;
            }
            else
            {
                c.V0 = (uint)(short)m.ReadU16((c.S3 + 28));
                c.V1 = (uint)(short)m.ReadU16((c.A3 + 4));
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = 0x801F0000;
                    c.V0 = c.V0 + 30224;
                    // S5<<6 plus 0x801F0000+30224 is the object's 64-byte slot.
                    c.V1 = c.S5 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = 1;
                    m.WriteU8((c.V1 + 1476), (byte)c.V0);
                    c.V0 = 0;
                }
                else
                {
                    c.V0 = 0x801F0000;
                    c.V1 = 0x801F0000;
                    c.V1 = c.V1 + 30224;
                    c.V0 = c.S5 << 6;
                    c.V0 = c.V0 + c.V1;
                    m.WriteU8((c.V0 + 1476), (byte)0);
                    // The word at table base+172 is the fourth word of entry 10 (10*16+12). When
                    // it equals the object index, bit 2 of the word at 0x800A0000+8224 selects S2:
                    // 0xFFFF8000 when clear, 0xFFFFC000 when set. Otherwise S2 is 0xFFFFC000 when
                    // the entry's fourth word is zero and 0x808080 when it is not.
                    c.V1 = m.ReadU32(c.A2 + 172);
                    c.V0 = 506;
                    if (c.S5 == c.V1)
                    {
                        m.WriteU32(c.T0 - 19628, c.V0);
                        c.V0 = 0x800A0000;
                        c.V0 = m.ReadU32(c.V0 + 8224);
                        c.V0 = c.V0 & 4;
                        if (c.V0 == 0)
                        {
                            c.S2 = 0xFFFF8000;
                        }
                        else
                        {
                            c.S2 = 0xFFFF8000;
                            c.S2 = 0xFFFFC000;
                        }
                    }
                    else
                    {
                        m.WriteU32(c.T0 - 19628, c.V0);
                        if (c.A0 == 0)
                        {
                            c.S2 = 0xFFFFC000;
                        }
                        else
                        {
                            c.S2 = 0xFFFFC000;
                            c.S2 = 0x800000;
                            c.S2 = c.S2 | 0x8080;
                        }
                    }

                    // Each text call gets x in A0, y in A1, S2 in A2, 0 in A3 and the string
                    // pointer at SP+16. The unsigned test y+84 < 161 holds for y from -84 to 76
                    // and selects 0x80070000-15768. Outside that band, for example y = -90
                    // wrapping to a huge value, 0x80070000-14756 is used.
                    c.V0 = (uint)(short)m.ReadU16((c.S3 + 26));
                    c.S0 = (uint)(short)m.ReadU16((c.S3 + 28));
                    c.S4 = c.V0 - 20;
                    c.V0 = c.S0 + 84;
                    c.V0 = (uint)(c.V0 < 161 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x80070000;
                        c.S1 = c.V0 - 14756;
                    }
                    else
                    {
                        c.V0 = 0x80070000;
                        c.S1 = c.V0 - 15768;
                    }

                    c.A0 = c.S4;
                    c.A1 = c.S0;
                    c.A2 = c.S2;
                    c.V1 = 0x801E0000;
                    c.V1 = c.V1 - 5312;
                    // The first line, at (x-20, y), is the string pointer at 0x801E0000-5312 +
                    // (index+146)*4.
                    c.V0 = c.FP + 146;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = m.ReadU32(c.V0);
                    c.A3 = 0;
                    m.WriteU32(c.SP + 16, c.V0);
                    c.RA = 2149396604;
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.S1);
                    // The second line shows S7 at (x+110, y-3), using x and y re-read from the
                    // object.
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 26));
                    c.V0 = (uint)(short)m.ReadU16((c.S3 + 28));
                    c.S0 = c.V0 - 3;
                    c.V0 = c.V0 + 81;
                    c.V0 = (uint)(c.V0 < 161 ? 1 : 0);
                    c.S4 = c.V1 + 110;
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x80070000;
                        c.S1 = c.V0 - 14756;
                    }
                    else
                    {
                        c.V0 = 0x80070000;
                        c.S1 = c.V0 - 15768;
                    }

                    m.WriteU32(c.SP + 16, c.S7);
                    c.A0 = c.S4;
                    c.A1 = c.S0;
                    c.A2 = c.S2;
                    c.A3 = 0;
                    c.RA = 2149396680;
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.S1);
                    // The third line is 8 lower, at y+5. When S6 is 1, it uses the format at
                    // 0x801D0000-28048 with 1; any other S6 uses the format at 0x801D0000-28040
                    // with S6.
                    c.S0 = c.S0 + 8;
                    c.V0 = c.S0 + 84;
                    c.V0 = (uint)(c.V0 < 161 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x80070000;
                        c.S1 = c.V0 - 14756;
                    }
                    else
                    {
                        c.V0 = 0x80070000;
                        c.S1 = c.V0 - 15768;
                    }

                    c.V0 = 1;
                    c.A0 = c.SP + 24;
                    if (c.S6 != c.V0)
                    {
                        c.A1 = 0x801D0000;
                        c.A1 = c.A1 - 28040;
                        c.A2 = c.S6;
                    }
                    else
                    {
                        c.A1 = 0x801D0000;
                        c.A1 = c.A1 - 28048;
                        c.A2 = c.V0;
                    }

                    c.RA = 2149396764;
                    sprintf(c, m);
                    c.V0 = c.SP + 24;
                    m.WriteU32(c.SP + 16, c.V0);
                    c.A0 = c.S4;
                    c.A1 = c.S0;
                    c.A2 = c.S2;
                    c.A3 = 0;
                    c.RA = 2149396792;
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.S1);
                    // The fourth line, at y+13, formats the entry's third word, kept at SP+156,
                    // with the format at 0x801D0000-28032.
                    c.S0 = c.S0 + 8;
                    c.V0 = c.S0 + 84;
                    c.V0 = (uint)(c.V0 < 161 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x80070000;
                        c.S1 = c.V0 - 14756;
                    }
                    else
                    {
                        c.V0 = 0x80070000;
                        c.S1 = c.V0 - 15768;
                    }

                    c.A0 = c.SP + 24;
                    c.A1 = 0x801D0000;
                    c.A2 = m.ReadU32(c.SP + 156);
                    c.A1 = c.A1 - 28032;
                    c.RA = 2149396848;
                    sprintf(c, m);
                    c.A0 = c.S4;
                    c.A1 = c.S0;
                    c.A2 = c.S2;
                    c.A3 = 0;
                    c.V0 = c.SP + 24;
                    m.WriteU32(c.SP + 16, c.V0);
                    c.RA = 2149396876;
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.S1);
                    // func_801CEB68 receives 0xFFFFFF10 (-240) in A0, y-7 in A1, 220 and 506 in A2
                    // and A3, and 0 on the stack; y is first re-read from the object.
                    c.A0 = 0xFFFFFF10;
                    c.A2 = 220;
                    c.S0 = (uint)(short)m.ReadU16((c.S3 + 28));
                    c.A3 = 506;
                    m.WriteU32(c.SP + 16, 0);
                    c.A1 = c.S0 - 7;
                    c.RA = 2149396904;
                    func_801CEB68(c, m);
                    c.V0 = 9;
                    bool drawSecondLabel;
                    // A second func_801CEB68 call at y+25 is made when the index is 9 or the
                    // object's byte at +68 is 1; on both paths A0 ends up holding the index.
                    if (c.FP == c.V0)
                    {
                        c.V0 = 1;
                        drawSecondLabel = true;
                    }
                    else
                    {
                        c.V0 = 1;
                        c.V1 = (uint)m.ReadU8((c.S3 + 68));
                        drawSecondLabel = c.V1 == c.V0;
                        c.A0 = c.S5;
                    }
                    if (drawSecondLabel)
                    {
                        m.WriteU32(c.SP + 16, 0);
                        c.A0 = 0xFFFFFF10;
                        c.A1 = c.S0 + 25;
                        c.A2 = 220;
                        c.A3 = 506;
                        c.RA = 2149396956;
                        func_801CEB68(c, m);
                        c.A0 = c.S5;
                    }

                    // func_801D1F6C receives the object index in both A0 and A1.
                    c.A1 = c.A0;
                    c.RA = 2149396968;
                    func_801D1F6C(c, m);
                    c.T1 = m.ReadU32(c.SP + 200);
                    c.V0 = m.ReadU32((c.T1 + 8));
                    c.T1 = m.ReadU32(c.SP + 152);
                    c.V1 = 0x800B0000;
                    // Restores the word saved at SP+152, undoing the 506 written earlier; V0 is
                    // left holding the object pointer read back through the caller's A0.
                    m.WriteU32(c.V1 - 19628, c.T1);
                }
            }

            c.RA = m.ReadU32(c.SP + 196);
            c.FP = m.ReadU32(c.SP + 192);
            c.S7 = m.ReadU32(c.SP + 188);
            c.S6 = m.ReadU32(c.SP + 184);
            c.S5 = m.ReadU32(c.SP + 180);
            c.S4 = m.ReadU32(c.SP + 176);
            c.S3 = m.ReadU32(c.SP + 172);
            c.S2 = m.ReadU32(c.SP + 168);
            c.S1 = m.ReadU32(c.SP + 164);
            c.S0 = m.ReadU32(c.SP + 160);
            c.SP = c.SP + 200;
        }

        /// <summary>
        /// Copies the word at 0x800E0000-4124 into the object's word at +48 only when it is below
        /// 18 as an unsigned value. 17 is copied, while 18 or any negative value leaves +48
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D3230(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801D3230);

            c.V0 = 0x800E0000;
            c.A1 = m.ReadU32(c.V0 - 4124);
            c.V1 = m.ReadU32(c.A0 + 8);
            c.V0 = (uint)(c.A1 < 18 ? 1 : 0);
            if (c.V0 != 0)
            {
                m.WriteU32(c.V1 + 48, c.A1);
            }
        }

        /// <summary>
        /// Draws text at x+100 from the four-word record at 0x800E0000-4124. The lines are an
        /// optional first line when the fourth word is below 10, the string chosen by the first
        /// word, a formatted line from the second and third words, and an extra string when both of
        /// those reach limits taken from an 8-byte table entry. It then passes the object to
        /// func_801D14F8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D3254(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801D3254);
            c.SP = c.SP - 192;
            m.WriteU32(c.SP + 184, c.FP);
            // FP keeps the caller's A0 across the calls so the object pointer can be read back at
            // the end.
            c.FP = c.A0;
            c.V0 = 0x800E0000;
            c.A0 = c.V0 - 4124;
            c.V1 = 0x801E0000;
            m.WriteU32(c.SP + 180, c.S7);
            c.S7 = m.ReadU32(c.V0 - 4124);
            c.A3 = c.V1 - 5312;
            m.WriteU32(c.SP + 188, c.RA);
            m.WriteU32(c.SP + 176, c.S6);
            m.WriteU32(c.SP + 172, c.S5);
            m.WriteU32(c.SP + 168, c.S4);
            m.WriteU32(c.SP + 164, c.S3);
            m.WriteU32(c.SP + 160, c.S2);
            m.WriteU32(c.SP + 156, c.S1);
            m.WriteU32(c.SP + 152, c.S0);
            c.A2 = m.ReadU32(c.A0 + 12);
            c.S3 = m.ReadU32(c.FP + 8);
            c.S4 = m.ReadU32(c.A0 + 4);
            c.S5 = m.ReadU32(c.A0 + 8);
            // S6 is the string pointer at 0x801E0000-5312 + (first word + 1)*4.
            c.V0 = c.S7 + 1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A3;
            // The optional line needs the fourth word below 10 unsigned. S2 is 0xFFFF8000
            // (4294934528) when bit 2 of the word at 0x800A0000+8224 is clear, and 0xFFFFC000
            // (4294950912) when it is set.
            c.V1 = (uint)(c.A2 < 10 ? 1 : 0);
            c.S6 = m.ReadU32(c.V0);
            if (c.V1 == 0)
            {
                c.V0 = 0x800A0000;
            }
            else
            {
                c.V0 = 0x800A0000;
                c.V0 = m.ReadU32(c.V0 + 8224);
                c.V0 = c.V0 & 4;
                if (c.V0 == 0)
                {
                    c.S2 = 4294934528;
                }
                else
                {
                    c.S2 = 4294934528;
                    c.S2 = 4294950912;
                }
                c.A0 = c.SP + 24;
                // 2149384192 is 0x801D0000, so the format is at 0x801D0000-28020. Its argument is
                // the string at 0x801E0000-5312 + (fourth word+146)*4, and the result is drawn at
                // (x+100, y-20).
                c.A1 = 2149384192;
                c.A1 = c.A1 - 28020;
                c.V0 = c.A2 + 146;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A3;
                c.A2 = m.ReadU32(c.V0);
                c.V0 = (uint)(short)m.ReadU16((c.S3 + 26));
                c.V1 = (uint)(short)m.ReadU16((c.S3 + 28));
                c.S1 = c.V0 + 100;
                c.S0 = c.V1 - 20;
                c.RA = 2149397260;
                sprintf(c, m);
                c.A0 = c.S1;
                c.A1 = c.S0;
                c.A2 = c.S2;
                c.A3 = 1;
                c.V0 = c.SP + 24;
                m.WriteU32(c.SP + 16, c.V0);
                c.RA = 2149397288;
                func_8006BFF0(c, m);
            }
            // S6 is drawn on every call at (x+100, y), with A2 = 0x808080 (0x800000 | 0x8080) and
            // 1 in A3.
            c.A2 = 8388608;
            c.A2 = c.A2 | 32896;
            c.S0 = (uint)(short)m.ReadU16((c.S3 + 28));
            c.V0 = (uint)(short)m.ReadU16((c.S3 + 26));
            c.A3 = 1;
            m.WriteU32(c.SP + 16, c.S6);
            c.S1 = c.V0 + 100;
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.RA = 2149397328;
            func_8006BFF0(c, m);
            c.V0 = 1;
            // The formatted line at y+102 uses the format at 0x801D0000-28008 with 1 when the
            // second word is 1, and the format at 0x801D0000-27988 with the second word otherwise;
            // the third word goes in A3 in both cases.
            if (c.S4 != c.V0)
            {
                c.S0 = c.S0 + 102;
                c.A0 = c.SP + 24;
                c.A1 = 2149384192;
                c.A1 = c.A1 - 27988;
                c.A2 = c.S4;
            }
            else
            {
                c.S0 = c.S0 + 102;
                c.A0 = c.SP + 24;
                c.A1 = 2149384192;
                c.A1 = c.A1 - 28008;
                c.A2 = c.V0;
            }
            c.A3 = c.S5;
            c.RA = 2149397384;
            sprintf(c, m);
            c.V0 = c.SP + 24;
            m.WriteU32(c.SP + 16, c.V0);
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.A2 = 8388608;
            c.A2 = c.A2 | 32896;
            c.A3 = 0;
            c.RA = 2149397416;
            func_8006BFF0(c, m);
            // The extra string needs a positive second word that is at least the signed limit at
            // +692, and a third word at least the limit at +696. Both limits come from the 8-byte
            // entry for the first word in the table at 0x800E0000-5120. It is drawn at (x+100,
            // y+112) with A2 = 0xFFFF8000 and 0 in A3.
            if ((int)c.S4 <= 0)
            {
                c.V0 = 0x800E0000;
            }
            else
            {
                c.V0 = 0x800E0000;
                c.V0 = c.V0 - 5120;
                // A first word of 4 gives 4<<3 = 32, so the limits are read at offsets 724 and 728
                // from the table base.
                c.V1 = c.S7 << 3;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1 + 692);
                c.V0 = (uint)((int)c.S4 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = m.ReadU32(c.V1 + 696);
                    c.V0 = (uint)((int)c.S5 < (int)c.V0 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.A0 = c.S1;
                    }
                    else
                    {
                        c.A0 = c.S1;
                        c.A1 = c.S0 + 10;
                        c.A2 = 4294934528;
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 - 4820);
                        c.A3 = 0;
                        m.WriteU32(c.SP + 16, c.V0);
                        c.RA = 2149397504;
                        func_8006BFF0(c, m);
                    }
                }
            }
            c.A0 = c.S3;
            c.RA = 2149397512;
            func_801D14F8(c, m);
            // V0 returns the object pointer read from the caller's record at +8.
            c.V0 = m.ReadU32(c.FP + 8);
            c.RA = m.ReadU32(c.SP + 188);
            c.FP = m.ReadU32(c.SP + 184);
            c.S7 = m.ReadU32(c.SP + 180);
            c.S6 = m.ReadU32(c.SP + 176);
            c.S5 = m.ReadU32(c.SP + 172);
            c.S4 = m.ReadU32(c.SP + 168);
            c.S3 = m.ReadU32(c.SP + 164);
            c.S2 = m.ReadU32(c.SP + 160);
            c.S1 = m.ReadU32(c.SP + 156);
            c.S0 = m.ReadU32(c.SP + 152);
            c.SP = c.SP + 192;
        }

        /// <summary>
        /// Places the object from its 64-byte slot at 0x801F0000+30224: x at +26 becomes the slot's
        /// halfword at +4122 minus 4, and y at +28 copies the halfword at +4124. Index 2, for
        /// example, reads the slot 128 bytes past the base.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D343C(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801D343C);
            c.A0 = m.ReadU32((c.A0 + 8));
            c.V0 = 0x801F0000;
            c.V1 = (uint)(short)m.ReadU16((c.A0 + 52));
            c.V0 = c.V0 + 30224;
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = (uint)m.ReadU16((c.V1 + 4122));
            c.V0 = c.V0 - 4;
            m.WriteU16((c.A0 + 26), (ushort)c.V0);
            c.V0 = (uint)m.ReadU16((c.V1 + 4124));
            m.WriteU16((c.A0 + 28), (ushort)c.V0);
        }
    }
}
