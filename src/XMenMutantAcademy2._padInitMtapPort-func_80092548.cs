/*
 * Keeps a set of 240-byte port records in guest memory, along with the routines that reset, query
 * and advance them. Every routine works on a CpuContext register file and an IMemory byte space,
 * takes its arguments in A0/A1 and returns its result in V0. _padInitMtapPort must run first: it
 * zeroes two main records at 0x80106898 and the eight records after them, points offset 12 of each
 * main record at its own run of four sub-records, and writes routine addresses into a table below
 * 0x800B0000, from which func_80092548 later fetches a handler for Dispatcher.Call. The routines
 * share words near 0x800B0000 − 23700 to −23812: a current record index, its limit, two per-index
 * word arrays and a running total kept below 61. ptr_800924D8 maps a port code to a record,
 * ptr_8009225C and ptr_8009214C build and read a six-entry enable mask at offset 87, and
 * func_80092548 uses bytes 70, 73 and 232 to choose the next command routine.
 */
using System.Text.Json;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using SilkInput = Silk.NET.Input;

namespace Recompiled
{
    /// <summary>
    /// Static recompiled-function class for XMenMutantAcademy2.
    /// </summary>
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Builds the record layout and handler table. The first bzero clears 480 bytes and the
        /// second clears 1920 bytes starting exactly where the first range ends (0x6898 + 0x1E0 =
        /// 0x6A78). That zeroes ten consecutive 240-byte records before any pointer is stored into
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void _padInitMtapPort(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009_1E64u);
            // Opens a 32-byte stack frame. S0, S1 and RA are saved here and restored at the end,
            // because S0 and S1 are reused as record pointers and RA is overwritten before each
            // bzero call.
            c.SP = (uint)(c.SP - 32);
            m.WriteU32((c.SP + 16u), c.S0);
            c.S0 = 0x8010_0000u;
            c.S0 = (uint)(c.S0 + 0x6898);
            c.A0 = c.S0;
            c.A1 = (uint)480;
            m.WriteU32((c.SP + 24u), c.RA);
            m.WriteU32((c.SP + 20u), c.S1);
            c.RA = (uint)0x8009_1E88;
            bzero(c, m);
            c.S1 = 0x8010_0000u;
            c.S1 = (uint)(c.S1 + 0x6A78);
            c.A0 = c.S1;
            c.A1 = (uint)1920;
            c.RA = (uint)0x8009_1E9C;
            bzero(c, m);
            c.V0 = 0x8010_0000u;
            c.V0 = (uint)(c.V0 + 0x71F8);
            c.V1 = 0x8010_0000u;
            c.V1 = (uint)(c.V1 + 0x7240);
            // Record 0 gets its two buffer pointers at offsets 60 and 64. Record 1 (S0 + 240) gets
            // the same two buffers plus 35 at offsets 300 and 304, which are 240 + 60 and 240 +
            // 64.
            m.WriteU32((c.S0 + 60u), c.V0);
            c.V0 = (uint)(c.V0 + 35);
            m.WriteU32((c.S0 + 64u), c.V1);
            c.V1 = (uint)(c.V1 + 35);
            // Offset 12 links record 0 to the first four sub-records at 0x80106A78. Adding 0x3C0
            // (960 = 4 × 240) gives record 1's link, stored at 252 = 240 + 12, so each main record
            // owns a separate run of four sub-records.
            m.WriteU32((c.S0 + 12u), c.S1);
            c.S1 = (uint)(c.S1 + 0x3C0);
            m.WriteU32((c.S0 + 300u), c.V0);
            c.V0 = 0x8009_0000u;
            c.V0 = (uint)(c.V0 + 0x1FF0);
            // Routine addresses go into words from 0x800B0000 − 23788 upward: ptr_80091FF0,
            // ptr_80091F7C, ptr_8009214C, ptr_8009225C, then ptr_800924D8 at −23768, func_80092548
            // at −23764, 0x80092EEC at −23760, 0x800927B8 at −23756 and ptr_80092108 at −23752.
            // The word at −23772 is not written here.
            c.At = 0x800B_0000u;
            m.WriteU32((c.At - 23788u), c.V0);
            c.V0 = 0x8009_0000u;
            c.V0 = (uint)(c.V0 + 0x1F7C);
            c.At = 0x800B_0000u;
            m.WriteU32((c.At - 23784u), c.V0);
            c.V0 = 0x8009_0000u;
            c.V0 = (uint)(c.V0 + 0x214C);
            c.At = 0x800B_0000u;
            m.WriteU32((c.At - 23780u), c.V0);
            c.V0 = 0x8009_0000u;
            c.V0 = (uint)(c.V0 + 0x225C);
            c.At = 0x800B_0000u;
            m.WriteU32((c.At - 23776u), c.V0);
            c.V0 = 0x8009_0000u;
            c.V0 = (uint)(c.V0 + 0x24D8);
            c.At = 0x800B_0000u;
            m.WriteU32((c.At - 23768u), c.V0);
            c.V0 = 0x8009_0000u;
            c.V0 = (uint)(c.V0 + 0x2108);
            c.At = 0x800B_0000u;
            m.WriteU32((c.At - 23752u), c.V0);
            c.V0 = 0x8009_0000u;
            c.V0 = (uint)(c.V0 + 0x2548);
            c.At = 0x800B_0000u;
            m.WriteU32((c.At - 23764u), c.V0);
            c.V0 = 0x8009_0000u;
            c.V0 = (uint)(c.V0 + 0x2EEC);
            c.At = 0x800B_0000u;
            m.WriteU32((c.At - 23760u), c.V0);
            c.V0 = 0x8009_0000u;
            c.V0 = (uint)(c.V0 + 0x27B8);
            c.At = 0x800B_0000u;
            // The base address of the main records is also stored at −23736. V0 already holds
            // 0x800927B8 at this point but is stored only after the two record-1 fields are
            // written.
            m.WriteU32((c.At - 23736u), c.S0);
            m.WriteU32((c.S0 + 304u), c.V1);
            m.WriteU32((c.S0 + 252u), c.S1);
            c.At = 0x800B_0000u;
            m.WriteU32((c.At - 23756u), c.V0);
            c.RA = m.ReadU32((c.SP + 24u));
            c.S1 = m.ReadU32((c.SP + 20u));
            c.S0 = m.ReadU32((c.SP + 16u));
            c.SP = (uint)(c.SP + 32);
        }

        /// <summary>
        /// Resets a record's request state, but only when byte 73 is nonzero; otherwise nothing is
        /// touched. It clears the fields at 0, 4, 8, 20, 24, 55 to 57, 70, 227, 228, 230, 233 and
        /// 234. It then fills bytes 93 to 98 with 255; these are the slot tags that ptr_8009225C
        /// compares against entry numbers below 255, so no slot matches any entry after a reset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80091F7C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009_1F7Cu);
            c.V0 = (uint)m.ReadU8((c.A0 + 73u));
            if (c.V0 != 0u)
            {
                c.V1 = (uint)(c.A0 + 93);
                c.A1 = (uint)255;
                c.V0 = (uint)5;
                m.WriteU8((c.A0 + 73u), (byte)0);
                m.WriteU8((c.A0 + 70u), (byte)0);
                m.WriteU16((c.A0 + 230u), (ushort)0);
                m.WriteU32((c.A0 + 20u), 0u);
                m.WriteU32((c.A0 + 24u), 0u);
                m.WriteU8((c.A0 + 227u), (byte)0);
                m.WriteU8((c.A0 + 228u), (byte)0);
                m.WriteU16((c.A0 + 230u), (ushort)0);
                m.WriteU8((c.A0 + 233u), (byte)0);
                m.WriteU8((c.A0 + 234u), (byte)0);
                m.WriteU32((c.A0 + 0u), 0u);
                m.WriteU32((c.A0 + 4u), 0u);
                m.WriteU32((c.A0 + 8u), 0u);
                m.WriteU8((c.A0 + 55u), (byte)0);
                m.WriteU8((c.A0 + 56u), (byte)0);
                m.WriteU8((c.A0 + 57u), (byte)0);
                // Counts V0 down from 5 to 0 inclusive, writing six bytes at 93 through 98. The
                // break comes right after the write for V0 = 0, before the pointer would move to
                // 99.
                while (true)
                {
                    m.WriteU8((c.V1 + 0u), (byte)c.A1);
                    c.V0 = (uint)(c.V0 - 1);
                    if ((int)(c.V0) < 0)
                    {
                        break;
                    }
                    c.V1 = (uint)(c.V1 + 1);
                }
                c.V1 = (uint)(c.V1 + 1);
            }
        }

        /// <summary>
        /// Stores a code for the current record index and, while the index stays within its limit,
        /// initialises the next record and repeats. Each pass writes the code into the word array
        /// at 0x800B0000 − 23812, indexed by the word at −23724. It also clears the halfword at
        /// offset 10 of the structure pointed to by −23804. Depending on the code, it then records
        /// a flag, calls _mtapFailAuto, or does neither.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80091FF0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009_1FF0u);
            // Opens a 40-byte frame for S0 to S3 and RA. Four loop constants stay in saved
            // registers: S0 is the record base, S1 the −23700 array, S2 the −9 code and S3 the
            // −23812 array.
            c.SP = (uint)(c.SP - 40);
            c.A1 = c.A0;
            m.WriteU32((c.SP + 16u), c.S0);
            c.S0 = 0x8010_0000u;
            c.S0 = (uint)(c.S0 + 0x6898);
            m.WriteU32((c.SP + 28u), c.S3);
            c.S3 = 0x800B_0000u;
            c.S3 = (uint)(c.S3 - 23812);
            m.WriteU32((c.SP + 24u), c.S2);
            // 4294967287 is 0xFFFFFFF7, which is −9 as a signed word. A code equal to it skips
            // both the flag write and _mtapFailAuto.
            c.S2 = (uint)4294967287;
            m.WriteU32((c.SP + 20u), c.S1);
            c.S1 = 0x800B_0000u;
            c.S1 = (uint)(c.S1 - 23700);
            m.WriteU32((c.SP + 32u), c.RA);
            do
            {
                c.V1 = 0x800B_0000u;
                c.V1 = m.ReadU32((c.V1 - 23724u));
                c.V0 = 0x800B_0000u;
                c.V0 = m.ReadU32((c.V0 - 23804u));
                c.A2 = (uint)(c.V1 << 2);
                m.WriteU16((c.V0 + 10u), (ushort)0);
                c.V0 = (uint)(c.A2 + c.S3);
                m.WriteU32((c.V0 + 0u), c.A1);
                // The record offset is index × 240, computed as ((index << 4) − index) << 4. For
                // example, index 1 gives (16 − 1) × 16 = 240, which is record 1 at 0x80106988.
                c.V0 = (uint)(c.V1 << 4);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 4);
                if (c.A1 == c.S2)
                {
                    c.A0 = (uint)(c.V0 + c.S0);
                }
                else
                {
                    c.A0 = (uint)(c.V0 + c.S0);
                    if (c.A1 != 0u)
                    {
                        // _mtapFailAuto is entered with A0 set to the current record, A1 to the
                        // code, V1 to the address of this index's word in the −23700 array, and A2
                        // to index × 4.
                        c.V1 = (uint)(c.A2 + c.S1);
                        c.RA = 0x8009_2094u;
                        _mtapFailAuto(c, m);
                    }
                    else
                    {
                        // For code 0, the −23700 entry becomes 4 when the high nibble of the first
                        // byte behind the record's offset-60 pointer is 8, and 0 otherwise. Byte
                        // 0x80 gives 8 ^ 8 = 0, so 4; byte 0x41 gives 4 ^ 8 = 12, so 0.
                        c.V1 = (uint)(c.A2 + c.S1);
                        c.V0 = m.ReadU32((c.A0 + 60u));
                        c.V0 = (uint)m.ReadU8((c.V0 + 0u));
                        c.V0 = (uint)(c.V0 >> 4);
                        c.V0 = (uint)(c.V0 ^ 8);
                        c.V0 = (uint)((c.V0 < 1u) ? 1 : 0);
                        c.V0 = (uint)(c.V0 << 2);
                        m.WriteU32((c.V1 + 0u), (uint)c.V0);
                    }
                }

                // Advances the shared index and clears the word at −23720. The loop ends once the
                // limit at −23704 is less than the new index (signed compare). With limit 1 and
                // start index 0, the pass on index 0 moves to 1 and may continue, while a pass on
                // index 1 moves to 2 and stops.
                c.V1 = 0x800B_0000u;
                c.V1 = m.ReadU32((c.V1 - 23724u));
                c.V0 = 0x800B_0000u;
                c.V0 = m.ReadU32((c.V0 - 23704u));
                c.At = 0x800B_0000u;
                m.WriteU32((c.At - 23720u), 0u);
                c.V1 = (uint)(c.V1 + 1);
                c.V0 = (uint)(((((int)(c.V0) < (int)(c.V1))) ? 1 : 0));
                c.At = 0x800B_0000u;
                m.WriteU32((c.At - 23724u), c.V1);
                if (c.V0 != 0u)
                {
                    c.V0 = (uint)1;
                }
                else
                {
                    // Before the next pass, the new record (S0 + new index × 240) is passed to
                    // _padInitSioMode. V0 was set to 1 first, so the loop repeats only if the
                    // callee leaves V0 at 0. Every repeated pass uses code 65535 rather than the
                    // caller's A0.
                    c.V0 = (uint)1;
                    c.A0 = (uint)(c.V1 << 4);
                    c.A0 = (uint)(c.A0 - c.V1);
                    c.A0 = (uint)(c.A0 << 4);
                    c.A0 = (uint)(c.A0 + c.S0);
                    c.RA = 0x8009_20D8u;
                    _padInitSioMode(c, m);
                    c.A1 = (uint)65535;
                    continue;
                }
                c.A1 = (uint)65535;
            } while (c.V0 == 0u);
            c.RA = m.ReadU32((c.SP + 32u));
            c.S3 = m.ReadU32((c.SP + 28u));
            c.S2 = m.ReadU32((c.SP + 24u));
            c.S1 = m.ReadU32((c.SP + 20u));
            c.S0 = m.ReadU32((c.SP + 16u));
            c.SP = (uint)(c.SP + 40);
        }

        /// <summary>
        /// Shifts bytes 55 to 57 along by one. On the record itself, byte 56 takes byte 55 and byte
        /// 55 becomes 0, while byte 57 is left as it was. On each of the four sub-records reached
        /// through the offset-12 pointer, bytes 55, 56 and 57 move to 56, 57 and 0. The caller must
        /// pass a record whose offset-12 pointer has been set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80092108(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009_2108u);
            c.V1 = (uint)m.ReadU8((c.A0 + 55u));
            c.V0 = m.ReadU32((c.A0 + 12u));
            c.A2 = (uint)0;
            m.WriteU8((c.A0 + 55u), (byte)0);
            c.A1 = (uint)(c.V0 + 55);
            m.WriteU8((c.A0 + 56u), (byte)c.V1);
            while (true)
            {
                // Reads byte 56 before it is overwritten, so old 56 goes to 57, old 55 goes to 56,
                // and 55 is cleared. The pointer then steps 240 bytes, and the loop stops after
                // the fourth sub-record.
                c.V0 = (uint)m.ReadU8((c.A1 + 1u));
                c.V1 = (uint)m.ReadU8((c.A1 + 0u));
                c.A2 = (uint)(c.A2 + 1);
                m.WriteU8((c.A1 + 0u), (byte)0);
                m.WriteU8((c.A1 + 2u), (byte)c.V0);
                m.WriteU8((c.A1 + 1u), (byte)c.V1);
                c.V0 = (uint)((((int)(c.A2) < (int)(4))) ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A1 = (uint)(c.A1 + 240);
            }
            c.A1 = (uint)(c.A1 + 240);
        }

        /// <summary>
        /// Returns in V0 a byte selected by the record's byte 69 minus 3. With A1 = 0 that
        /// difference is the slot directly. Otherwise it is split by 8 into a sub-record number and
        /// a slot equal to the remainder minus 2. Slots 0 and up read the buffer at 40 or 44; slot
        /// −2 returns byte 55, or 66 when byte 55 is 0; any other negative slot returns 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8009214C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009_214Cu);
            c.V0 = (uint)m.ReadU8((c.A0 + 69u));
            if (c.A1 == 0u)
            {
                c.A2 = (uint)(c.V0 - 3);
                c.A1 = c.A2;
            }
            else
            {
                // This is a signed division of byte69 − 3 by 8 that rounds toward zero: a negative
                // value is first biased by 7 (V0 + 4 equals (V0 − 3) + 7) before the arithmetic
                // shift. For byte69 = 14: 11 / 8 = 1 remainder 3, giving slot 1 in sub-record 1.
                // For byte69 = 3: quotient 0 and remainder 0, giving slot −2.
                c.A2 = (uint)(c.V0 - 3);
                if ((int)(c.A2) >= 0)
                {
                    c.V1 = c.A2;
                }
                else
                {
                    c.V1 = c.A2;
                    c.V1 = (uint)(c.V0 + 4);
                }
                c.V1 = (uint)((int)(c.V1) >> 3);
                c.V0 = (uint)(c.V1 << 3);
                c.V0 = (uint)(c.A2 - c.V0);
                c.A1 = (uint)(c.V0 - 2);
                c.V0 = (uint)(c.V1 << 4);
                c.V0 = (uint)(c.V0 - c.V1);
                // The sub-record is the block pointer at offset 12 plus quotient × 240, the same
                // stride _padInitMtapPort uses.
                c.V1 = m.ReadU32((c.A0 + 12u));
                c.V0 = (uint)(c.V0 << 4);
                c.A0 = (uint)(c.V1 + c.V0);
            }

            // Byte 55 selects the buffer. A value of 0 selects the buffer at 40, whose length is
            // byte 52; any other value selects the buffer at 44, whose length is byte 54.
            c.V1 = (uint)m.ReadU8((c.A0 + 55u));
            if ((int)(c.A1) >= 0)
            {
                // With byte 55 at zero, slots below 6 must also have their enable byte at 87 +
                // slot set, or 0 is returned. Slots 6 and above skip that check and are limited
                // only by byte 52.
                if (c.V1 == 0u)
                {
                    c.V0 = (uint)77;
                    c.V0 = (uint)((((int)(c.A1) < (int)(6))) ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)(c.A0 + c.A1);
                    }
                    else
                    {
                        c.V0 = (uint)(c.A0 + c.A1);
                        c.V0 = (uint)m.ReadU8((c.V0 + 87u));
                        if (c.V0 == 0u)
                        {
                            c.V0 = 0u;
                            return;
                        }
                        c.V0 = 0u;
                    }
                    c.V0 = (uint)m.ReadU8((c.A0 + 52u));
                    c.V0 = (uint)((((int)(c.A1) < (int)(c.V0))) ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = 0u;
                        return;
                    }
                    c.V0 = 0u;
                    c.V0 = m.ReadU32((c.A0 + 40u));
                    c.V0 = (uint)(c.V0 + c.A1);
                }
                else
                {
                    // With byte 55 nonzero, a slot at or beyond byte 54 returns 0, except that it
                    // returns 255 when byte 55 equals 77.
                    c.V0 = (uint)77;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)m.ReadU8((c.A0 + 54u));
                        c.V0 = (uint)((((int)(c.A1) < (int)(c.V0))) ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = 0u;
                            return;
                        }
                        c.V0 = 0u;
                    }
                    else
                    {
                        c.V0 = (uint)m.ReadU8((c.A0 + 54u));
                        c.V0 = (uint)((((int)(c.A1) < (int)(c.V0))) ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = (uint)255;
                            return;
                        }
                        c.V0 = (uint)255;
                    }
                    c.V0 = m.ReadU32((c.A0 + 44u));
                    c.V0 = (uint)(c.V0 + c.A1);
                }
                // An in-range slot returns the byte at buffer pointer + slot.
                c.V0 = (uint)m.ReadU8((c.V0 + 0u));
                return;
            }

            // A negative slot other than −2 yields 0. Slot −2 yields byte 55 itself, or 66 when
            // byte 55 is 0.
            c.A0 = (uint)(c.A1 + 2);
            if (c.A0 != 0u)
            {
                c.V0 = 0u;
                return;
            }
            c.V0 = 0u;
            if (c.V1 == 0u)
            {
                c.V0 = (uint)66;
                return;
            }
            c.V0 = (uint)66;
            c.V0 = (uint)(c.V1 & 255);
        }

        /// <summary>
        /// Rebuilds the six-byte enable mask at offset 87 after clearing it with bzero. When
        /// halfword 230 and the buffer pointer at 40 are both nonzero, it tests entries of the
        /// 5-byte table at word 4 (count in byte 233) in order, and each accepted entry enables
        /// every slot tagged with its number. Otherwise byte 232 and halfword 230 choose a fixed
        /// mask. The running total at 0x800B0000 − 23716 persists across calls and records, and any
        /// addition that would bring it to 61 or more is refused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8009225C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009_225Cu);
            c.SP = (uint)(c.SP - 24);
            m.WriteU32((c.SP + 16u), c.S0);
            c.S0 = c.A0;
            c.A0 = (uint)(c.S0 + 87);
            m.WriteU32((c.SP + 20u), c.RA);
            c.A1 = (uint)6;
            c.RA = (uint)0x8009_2278;
            bzero(c, m);
            c.V0 = (uint)m.ReadU16((c.S0 + 230u));
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32((c.S0 + 40u));
                if (c.V0 != 0u)
                {
                    // T1, the number of slots scanned, is byte 52 clamped to at most 6. This
                    // matches the six tag bytes at 93 and the six mask bytes at 87.
                    c.V0 = (uint)m.ReadU8((c.S0 + 52u));
                    c.V0 = (uint)((c.V0 < 7u) ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.T1 = (uint)6;
                    }
                    else
                    {
                        c.T1 = (uint)6;
                        c.T1 = (uint)m.ReadU8((c.S0 + 52u));
                    }
                    c.V0 = (uint)m.ReadU8((c.S0 + 233u));
                    if (c.V0 == 0u)
                    {
                        c.T0 = 0u;
                    }
                    else
                    {
                        c.T0 = 0u;
                        c.T3 = (uint)1;
                        c.T2 = 0u;
                        while (true)
                        {
                            // T2 is entry number × 5. Byte 2 of the entry selects the test mask:
                            // nonzero means any bit of the buffer byte counts (0xFF), zero means
                            // only bit 0 counts. Byte 3 is the amount added to the shared total.
                            c.V0 = m.ReadU32((c.S0 + 4u));
                            c.A2 = 0u;
                            c.V0 = (uint)(c.T2 + c.V0);
                            c.V0 = (uint)m.ReadU8((c.V0 + 2u));
                            if (c.V0 == 0u)
                            {
                                c.A3 = (uint)1;
                            }
                            else
                            {
                                c.A3 = (uint)1;
                                c.A3 = (uint)255;
                            }
                            c.A1 = (uint)(c.S0 + 93);
                            c.A0 = m.ReadU32((c.S0 + 40u));
                            if (c.T1 == 0u)
                            {
                                c.V1 = 0u;
                            }
                            else
                            {
                                c.V1 = 0u;
                                // Checks whether any slot tagged with this entry number (byte 93 +
                                // j equals T0) has a buffer byte at 40 + j that passes the mask.
                                // The first hit sets A2 = 1 and ends the scan.
                                while (true)
                                {
                                    c.V0 = (uint)m.ReadU8((c.A1 + 0u));
                                    if (c.V0 == c.T0)
                                    {
                                        c.V0 = (uint)m.ReadU8((c.A0 + 0u));
                                        c.V0 = (uint)(c.V0 & c.A3);
                                        if (c.V0 != 0u)
                                        {
                                            c.A2 = (uint)1;
                                            break;
                                        }
                                    }
                                    c.A1 = (uint)(c.A1 + 1);
                                    c.V1 = (uint)(c.V1 + 1);
                                    c.V0 = (uint)((((int)(c.V1) < (int)(c.T1))) ? 1 : 0);
                                    if (c.V0 == 0u)
                                    {
                                        c.A0 = (uint)(c.A0 + 1);
                                        break;
                                    }
                                    c.A0 = (uint)(c.A0 + 1);
                                }
                            }

                            if (c.A2 != 0u)
                            {
                                c.V0 = m.ReadU32((c.S0 + 4u));
                                c.V0 = (uint)(c.T2 + c.V0);
                                c.V1 = (uint)m.ReadU8((c.V0 + 3u));
                                // Accepts the entry only if total + amount stays below 61
                                // (signed). For example, total 55 with amount 5 stores 60, but
                                // amount 6 would give 61, so A2 is cleared, no slot is enabled and
                                // the total is unchanged.
                                c.V0 = 0x800B_0000u;
                                c.V0 = m.ReadU32((c.V0 - 23716u));
                                c.V1 = (uint)(c.V0 + c.V1);
                                c.V0 = (uint)((((int)(c.V1) < (int)(61))) ? 1 : 0);
                                if (c.V0 == 0u)
                                {
                                    c.A2 = 0u;
                                }
                                else
                                {
                                    c.At = 0x800B_0000u;
                                    m.WriteU32((c.At - 23716u), c.V1);
                                }

                                if (c.A2 != 0u)
                                {
                                    c.A1 = (uint)(c.S0 + 93);
                                    c.A0 = (uint)(c.S0 + 87);
                                    if (c.T1 == 0u)
                                    {
                                        c.V1 = 0u;
                                    }
                                    else
                                    {
                                        c.V1 = 0u;
                                        // Writes 1 at 87 + j for every slot tagged with the entry
                                        // number, not only the slot that matched.
                                        while (true)
                                        {
                                            c.V0 = (uint)m.ReadU8((c.A1 + 0u));
                                            if (c.V0 != c.T0)
                                            {
                                                c.A1 = (uint)(c.A1 + 1);
                                            }
                                            else
                                            {
                                                c.A1 = (uint)(c.A1 + 1);
                                                m.WriteU8((c.A0 + 0u), (byte)c.T3);
                                            }
                                            c.V1 = (uint)(c.V1 + 1);
                                            c.V0 = (uint)((((int)(c.V1) < (int)(c.T1))) ? 1 : 0);
                                            if (c.V0 == 0u)
                                            {
                                                break;
                                            }
                                            c.A0 = (uint)(c.A0 + 1);
                                        }
                                        c.A0 = (uint)(c.A0 + 1);
                                    }
                                }
                            }

                            c.V0 = (uint)m.ReadU8((c.S0 + 233u));
                            c.T0 = (uint)(c.T0 + 1);
                            c.V0 = (uint)((((int)(c.T0) < (int)(c.V0))) ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            c.T2 = (uint)(c.T2 + 5);
                        }
                        c.T2 = (uint)(c.T2 + 5);
                    }
                    goto Done;
                }
            }

            // Fixed-mask path, reached when halfword 230 is 0 or the pointer at 40 is 0. Byte 232
            // values 4 and 5 (unsigned V1 − 4 < 2) and 7 go to the check below; every other value
            // goes to Fallback.
            c.V1 = (uint)m.ReadU8((c.S0 + 232u));
            c.V0 = (uint)(c.V1 - 4);
            c.V0 = (uint)((c.V0 < 2u) ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = (uint)7;
            }
            else
            {
                c.V0 = (uint)7;
                if (c.V1 != c.V0)
                {
                    goto Fallback;
                }
            }
            // This branch handles byte 232 of 4, 5 or 7 with halfword 230 at zero. If byte 52 is
            // at least 2, byte 0 & 0xC0 equals 0x40, and bit 0 of byte 1 is set, then slots 0 and
            // 1 are enabled and 10 is added to the total, provided the total stays below 61. The
            // call then ends whether or not the slots were enabled; a nonzero halfword 230 sends
            // control to Fallback instead.
            c.V0 = (uint)m.ReadU16((c.S0 + 230u));
            if (c.V0 == 0u)
            {
                c.V0 = (uint)m.ReadU8((c.S0 + 52u));
                c.V0 = (uint)((c.V0 < 2u) ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.V1 = (uint)64;
                }
                else
                {
                    c.V1 = (uint)64;
                    c.A0 = m.ReadU32((c.S0 + 40u));
                    c.V0 = (uint)m.ReadU8((c.A0 + 0u));
                    c.V0 = (uint)(c.V0 & 192);
                    if (c.V0 == c.V1)
                    {
                        c.V0 = (uint)m.ReadU8((c.A0 + 1u));
                        c.V0 = (uint)(c.V0 & 1);
                        if (c.V0 != 0u)
                        {
                            c.V0 = 0x800B_0000u;
                            c.V0 = m.ReadU32((c.V0 - 23716u));
                            c.V0 = (uint)(c.V0 + 10);
                            c.V0 = (uint)((((int)(c.V0) < (int)(61))) ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = (uint)1;
                            }
                            else
                            {
                                c.V0 = (uint)1;
                                m.WriteU8((c.S0 + 88u), (byte)c.V0);
                                m.WriteU8((c.S0 + 87u), (byte)c.V0);
                                c.V0 = 0x800B_0000u;
                                c.V0 = m.ReadU32((c.V0 - 23716u));
                                c.V0 = (uint)(c.V0 + 10);
                                c.At = 0x800B_0000u;
                                m.WriteU32((c.At - 23716u), c.V0);
                            }
                        }
                    }
                    goto Done;
                }
            }

            // If byte 232 equals 3, only slot 0 is enabled. Otherwise, when halfword 230 is 0, a
            // countdown from S0 + 92 sets all six bytes 87 to 92 to 1. When halfword 230 is
            // nonzero, the mask stays cleared.
            Fallback:
            c.V1 = (uint)m.ReadU8((c.S0 + 232u));
            c.V0 = (uint)3;
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)1;
            }
            else
            {
                c.V0 = (uint)1;
                m.WriteU8((c.S0 + 87u), (byte)c.V0);
                goto Done;
            }
            c.V0 = (uint)m.ReadU16((c.S0 + 230u));
            if (c.V0 != 0u)
            {
                c.V0 = (uint)1;
            }
            else
            {
                c.V0 = (uint)1;
                c.V1 = (uint)5;
                c.A0 = (uint)(c.S0 + 5);
                while (true)
                {
                    m.WriteU8((c.A0 + 87u), (byte)c.V0);
                    c.V1 = (uint)(c.V1 - 1);
                    if ((int)(c.V1) < 0)
                    {
                        break;
                    }
                    c.A0 = (uint)(c.A0 - 1);
                }
                c.A0 = (uint)(c.A0 - 1);
            }

            Done:
            c.RA = m.ReadU32((c.SP + 20u));
            c.S0 = m.ReadU32((c.SP + 16u));
            c.SP = (uint)(c.SP + 24);
        }

        /// <summary>
        /// Maps a port code in A0 to a record address, returned in V0. Any bit in 0xF0 selects main
        /// record 1; otherwise record 0 is used. When the word at −23712 is nonzero, a nonzero A0
        /// &amp; 3 selects that sub-record instead (block pointer at 12 + (A0 &amp; 3) × 240). If
        /// byte 232 is also 8, a code whose low nibble is 0 selects sub-record 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_800924D8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009_24D8u);
            c.A1 = 0x8010_0000u;
            c.A1 = (uint)(c.A1 + 0x6898);
            c.V0 = (uint)(c.A0 & 240);
            if (c.V0 != 0u)
            {
                c.A1 = (uint)(c.A1 + 240);
            }

            // Examples with this word nonzero: 0x12 maps to sub-record 2 of record 1; 0x10 maps to
            // record 1, or to its sub-record 0 when byte 232 is 8; 0x04 maps to record 0 itself,
            // since 4 & 3 is 0. When the word is 0, the main record is always returned.
            c.V0 = 0x800B_0000u;
            c.V0 = m.ReadU32((c.V0 - 23712u));
            if (c.V0 != 0u)
            {
                c.V1 = (uint)m.ReadU8((c.A1 + 232u));
                c.V0 = (uint)8;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)(c.A0 & 3);
                }
                else
                {
                    c.V0 = (uint)(c.A0 & 3);
                    c.V0 = (uint)(c.A0 & 15);
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)(c.A0 & 3);
                        goto SelectPort;
                    }
                    c.V0 = (uint)(c.A0 & 3);
                }
                if (c.V0 == 0u)
                {
                    goto Done;
                }
                c.V0 = (uint)(c.A0 & 3);
                SelectPort:
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V0 = m.ReadU32((c.A1 + 12u));
                c.V1 = (uint)(c.V1 << 4);
                c.A1 = (uint)(c.V0 + c.V1);
            }

            Done:
            c.V0 = (uint)c.A1;
        }

        /// <summary>
        /// Chooses the next action for the record in A0. It returns V0 = 1 only when a sub-record
        /// scan finds none with byte 70 equal to 1; every other path returns 0. The byte behind
        /// pointer 60 and bytes 70, 73 and 232 decide among several actions: _padCmdParaMode with 1
        /// or 0, a handler called through Dispatcher.Call, _padSendAtLoadInfo, clearing byte 55, or
        /// a recursive call on a sub-record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80092548(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009_2548u);
            c.SP = (uint)(c.SP - 24);
            c.A1 = c.A0;
            m.WriteU32((c.SP + 16u), c.RA);
            // Word 12 is the sub-record block pointer that _padInitMtapPort sets on main records.
            // The block below runs only when it is 0.
            c.V0 = m.ReadU32((c.A1 + 12u));
            if (c.V0 == 0u)
            {
                // A nonzero byte 56 is moved into byte 55 and then cleared. This is skipped when
                // the −23812 code for the current index is 0 or byte 56 is 67. All three outcomes
                // return 0 immediately.
                c.A0 = (uint)m.ReadU8((c.A1 + 56u));
                c.V1 = (uint)(c.A0 & 255);
                if (c.V1 == 0u)
                {
                    c.A2 = (uint)67;
                }
                else
                {
                    c.A2 = (uint)67;
                    c.V0 = 0x800B_0000u;
                    c.V0 = m.ReadU32((c.V0 - 23724u));
                    c.V0 = (uint)(c.V0 << 2);
                    c.At = 0x800B_0000u;
                    c.At = (uint)(c.At + c.V0);
                    c.V0 = m.ReadU32((c.At - 23812u));
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)67;
                        goto ReturnZero;
                    }
                    c.V0 = (uint)67;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 0u;
                        goto Done;
                    }
                    c.V0 = 0u;
                    m.WriteU8((c.A1 + 55u), (byte)c.A0);
                    m.WriteU8((c.A1 + 56u), (byte)0);
                    goto Done;
                }

                // With byte 56 at zero, this scans the four records reached through word 16 and
                // then that record's word 12. If one has byte 55 or 56 equal to 67 and the first
                // byte behind its pointer at 44 equal to 1, the call returns 0. A0 starts at entry
                // + 44, so A0 + 11 and A0 + 12 are bytes 55 and 56.
                c.V1 = 0u;
                c.V0 = m.ReadU32((c.A1 + 16u));
                c.A0 = m.ReadU32((c.V0 + 12u));
                c.A3 = (uint)1;
                c.A0 = (uint)(c.A0 + 44);
                while (true)
                {
                    c.V0 = (uint)m.ReadU8((c.A0 + 11u));
                    if (c.V0 != c.A2)
                    {
                        c.V0 = (uint)m.ReadU8((c.A0 + 12u));
                    }
                    if (c.V0 == c.A2)
                    {
                        c.V0 = m.ReadU32((c.A0 + 0u));
                        c.V0 = (uint)m.ReadU8((c.V0 + 0u));
                        if (c.V0 == c.A3)
                        {
                            c.V0 = 0u;
                            goto Done;
                        }
                        c.V0 = 0u;
                    }
                    c.V1 = (uint)(c.V1 + 1);
                    c.V0 = (uint)((((int)(c.V1) < (int)(4))) ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.A0 = (uint)(c.A0 + 240);
                }
                c.A0 = (uint)(c.A0 + 240);
            }

            // Applies when the byte behind pointer 60 is 243. Byte 232 of 0 disables the mode, and
            // so does byte 70 of 255 combined with byte 73 not equal to 2. If byte 73 is 2 and
            // byte 232 is not 8, the handler stored at −23784 (ptr_80091F7C after
            // _padInitMtapPort) is called. All other cases fall through to the byte-70 switch.
            c.V0 = m.ReadU32((c.A1 + 60u));
            c.V1 = (uint)m.ReadU8((c.V0 + 0u));
            c.V0 = (uint)243;
            if (c.V1 == c.V0)
            {
                c.V0 = (uint)m.ReadU8((c.A1 + 232u));
                if (c.V0 == 0u)
                {
                    c.V0 = (uint)255;
                    goto DisableParaMode;
                }
                c.V0 = (uint)255;
                c.V1 = (uint)m.ReadU8((c.A1 + 70u));
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)2;
                }
                else
                {
                    c.V0 = (uint)2;
                    c.V1 = (uint)m.ReadU8((c.A1 + 73u));
                    if (c.V1 != c.V0)
                    {
                        goto DisableParaMode;
                    }
                }
                c.V0 = m.ReadU32((c.A1 + 60u));
                c.V1 = (uint)m.ReadU8((c.V0 + 0u));
                c.V0 = (uint)243;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)2;
                }
                else
                {
                    c.V0 = (uint)2;
                    c.V1 = (uint)m.ReadU8((c.A1 + 73u));
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)8;
                    }
                    else
                    {
                        c.V0 = (uint)8;
                        c.V1 = (uint)m.ReadU8((c.A1 + 232u));
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 0x800B_0000u;
                            c.V0 = m.ReadU32((c.V0 - 23784u));
                            goto CallHandler;
                        }
                    }
                }
            }

            // Switches on byte 70. A value of 1 calls _padCmdParaMode(record, 1); 0 returns 0; 254
            // goes to CheckState; 255 goes to ScanPorts; any other value goes to CheckHandler.
            // Because the byte is 0 to 255, the signed < 2 test only separates out 0.
            c.V1 = (uint)m.ReadU8((c.A1 + 70u));
            c.V0 = (uint)1;
            if (c.V1 == c.V0)
            {
                c.V0 = (uint)((((int)(c.V1) < (int)(2))) ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((((int)(c.V1) < (int)(2))) ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = (uint)254;
                }
                else
                {
                    c.V0 = (uint)254;
                    if (c.V1 == 0u)
                    {
                        c.V0 = 0u;
                        goto Done;
                    }
                    c.V0 = 0u;
                    goto CheckHandler;
                }
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)255;
                    goto CheckState;
                }
                c.V0 = (uint)255;
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)8;
                    goto ScanPorts;
                }
                c.V0 = (uint)8;
                goto CheckHandler;
            }
            c.A0 = (uint)c.A1;
            c.A1 = (uint)1;
            c.RA = (uint)0x8009_26F0;
            _padCmdParaMode(c, m);
            c.V0 = 0u;
            goto Done;

            // Runs only when byte 232 is 8 and a sub-record block exists; otherwise it returns 0.
            // The first of the four sub-records with byte 70 equal to 1 is passed to a recursive
            // call and 0 is returned. If none qualifies, the result is 1.
            ScanPorts:
            c.V1 = (uint)m.ReadU8((c.A1 + 232u));
            if (c.V1 != c.V0)
            {
                c.V0 = 0u;
                goto Done;
            }
            c.V0 = 0u;
            c.A0 = m.ReadU32((c.A1 + 12u));
            if (c.A0 == 0u)
            {
                c.V1 = 0u;
                goto Done;
            }
            c.V1 = 0u;
            c.A1 = (uint)1;
            while (true)
            {
                c.V0 = (uint)m.ReadU8((c.A0 + 70u));
                if (c.V0 == c.A1)
                {
                    c.V1 = (uint)(c.V1 + 1);
                    goto Reenter;
                }
                c.V1 = (uint)(c.V1 + 1);
                c.V0 = (uint)((((int)(c.V1) < (int)(4))) ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A0 = (uint)(c.A0 + 240);
            }
            c.A0 = (uint)(c.A0 + 240);
            c.V0 = 1u;
            goto Done;

            // Handles byte 70 of 254. If byte 73 is 2, byte 55 is cleared; any other value
            // disables the mode through _padCmdParaMode(record, 0).
            CheckState:
            c.V1 = (uint)m.ReadU8((c.A1 + 73u));
            c.V0 = (uint)2;
            if (c.V1 == c.V0)
            {
                goto ClearRequest;
            }

            DisableParaMode:
            c.A0 = (uint)c.A1;
            c.A1 = (uint)0;
            c.RA = (uint)0x8009_275C;
            _padCmdParaMode(c, m);
            c.V0 = 0u;
            goto Done;

            ClearRequest:
            m.WriteU8((c.A1 + 55u), (byte)0);
            goto ReturnZero;

            // A nonzero word at offset 20 is used as the handler address, called with A0 = record.
            // When that word is 0, _padSendAtLoadInfo(record) runs instead. Both paths return 0.
            CheckHandler:
            c.V0 = m.ReadU32((c.A1 + 20u));
            if (c.V0 == 0u)
            {
                goto SendLoadInfo;
            }

            CallHandler:
            c.A0 = (uint)c.A1;
            c.RA = (uint)0x8009_2784;
            Dispatcher.Call(c, m, c.V0);
            c.V0 = 0u;
            goto Done;

            Reenter:
            c.RA = (uint)0x8009_2794;
            // A0 is the matching sub-record. The callee copies A0 to A1 on entry, so the A1 = 1
            // set for the scan does not carry over.
            func_80092548(c, m);
            c.V0 = 0u;
            goto Done;

            SendLoadInfo:
            c.A0 = (uint)c.A1;
            c.RA = (uint)0x8009_27A4;
            _padSendAtLoadInfo(c, m);

            ReturnZero:
            c.V0 = 0u;

            Done:
            c.RA = m.ReadU32((c.SP + 16u));
            c.SP = (uint)(c.SP + 24);
        }
    }
}
