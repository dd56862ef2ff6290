/*
 * Builds and steps 64-byte records in the table at 0x800B0000-3352 (slot index shifted left by 6),
 * with the slot that func_80043984 returns, or -1, kept in the global word at 0x800B0000-20056.
 * func_801092AC and func_80109690 fill a new record and store at +56 the entry address of
 * ptr_80109464 or ptr_8010979C. func_801095DC stores ptr_80109148's address in the record the
 * global already names, then calls func_801092AC. Each ptr_ routine takes a record in A0,
 * increments a halfword counter at +24 and passes the record to func_80043B50 once that count
 * reaches 2, 5 or 25. Positions come from func_8007FB10 reading a 1620-byte entry of the table at
 * 0x800B0000-9852.
 */
#pragma warning disable CS1591

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    /// <summary>
    /// Statically recompiled MIPS routines. Each method works on the CPU
    /// register context and the emulated memory, and calls other routines
    /// as func_XXXXXXXX(c, m).
    /// </summary>
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Steps a record passed in A0: it sets +22 from the counter at +24, derives +10 from +22,
        /// sometimes calls func_8004431C and func_800436F8, then increments the counter and, once
        /// it is 2 or more, hands the record and its +52 entry on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80109148(CpuContext c, IMemory m)
        {
            // Logs this routine's address in the diagnostic call ring before any register or
            // memory changes.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80109148U);
            // Opens a 40-byte frame; S0, S1 and RA sit at SP+24, +28 and +32 until the matching
            // restore at the end.
            c.SP = (uint)((c.SP - 40));
            m.WriteU32(c.SP + 24, (uint)(c.S0));
            c.S0 = (uint)(c.A0);
            m.WriteU32(c.SP + 32, (uint)(c.RA));
            m.WriteU32(c.SP + 28, (uint)(c.S1));
            // Both halfwords are read sign-extended; +52 stays in S1 as the 1620-byte table index
            // used at the end.
            c.V0 = (uint)((short)(m.ReadU16((c.S0 + 24))));
            c.S1 = (uint)((short)(m.ReadU16((c.S0 + 52))));
            // Counts below 4, negatives included, add to +22; counts of 4 and up fall through to
            // replace it.
            c.V0 = ( ((int)c.V0 < 4) ? 1U : 0U );
            if (c.V0 == 0U)
            {
                m.WriteU16((c.S0 + 18), (ushort)0);
            }
            else
            {
                m.WriteU16((c.S0 + 18), (ushort)0);
                c.RA = 0x80109178U;
                func_8003246C( c, m );
                // +22 grows by 700 plus the low six bits of func_8003246C's result, so 700..763
                // per call; from the 100 that func_801095DC writes it becomes 800..863. The sum is
                // truncated to 16 bits on store.
                c.V1 = (uint)((ushort)(m.ReadU16((c.S0 + 22))));
                c.V0 = (uint)(c.V0 & 63);
                c.V1 = (uint)((c.V1 + 700));
                c.V1 = (uint)(c.V1 + c.V0);
                m.WriteU16((c.S0 + 22), (ushort)(c.V1));
                goto L0;
            }
            c.RA = 0x80109198U;
            func_8003246C( c, m );
            // +22 is overwritten rather than added to: 2048 plus the low ten bits, so 2048..3071.
            c.V0 = (uint)(c.V0 & 1023);
            c.V0 = (uint)((c.V0 + 2048));
            m.WriteU16((c.S0 + 22), (ushort)(c.V0));
            L0:
            c.V0 = (uint)((short)(m.ReadU16((c.S0 + 22))));
            c.V1 = (uint)(c.V0 << 5);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 + c.V0);
            c.V1 = (uint)((int)c.V1 >> 11);
            c.V1 = (uint)(0U - c.V1);
            m.WriteU16((c.S0 + 10), (ushort)c.V1);
            c.RA = 0x801091CCU;
            // The pair of calls below runs only when the low two bits of the next result are zero.
            func_8003246C( c, m );
            c.V0 = (uint)(c.V0 & 3);
            if (c.V0 == 0U)
            {
                // func_8004431C gets the sign-extended +8 in A0 and +12 in A2, zero in A1 and A3,
                // and two stack arguments at SP+16 and SP+20, where the o32 convention puts a
                // fifth and sixth argument: -(r & 7), so 0..-7, and 0.
                c.RA = 0x801091E0U;
                func_8003246C( c, m );
                c.A1 = (uint)(0);
                c.V0 = (uint)(c.V0 & 7);
                c.V0 = (uint)(0U - c.V0);
                c.A0 = (uint)((short)(m.ReadU16((c.S0 + 8))));
                c.A2 = (uint)((short)(m.ReadU16((c.S0 + 12))));
                c.A3 = (uint)(c.A1);
                m.WriteU32(c.SP + 16, (uint)(c.V0));
                m.WriteU32(c.SP + 20, (uint)(0));
                c.RA = 0x80109204U;
                func_8004431C( c, m );
                // func_800436F8 then receives 255, 128 and 0 in A0..A2.
                c.A0 = (uint)(255);
                c.A1 = (uint)(128);
                c.A2 = (uint)(0);
                c.RA = 0x80109214U;
                func_800436F8( c, m );
            }
            // The counter is stored as 16 bits and sign-extended back before the compare.
            c.V0 = (uint)((ushort)(m.ReadU16((c.S0 + 24))));
            c.V0 = (uint)((c.V0 + 1));
            m.WriteU16((c.S0 + 24), (ushort)(c.V0));
            c.V0 = (uint)(c.V0 << 16);
            c.V0 = (uint)((int)c.V0 >> 16);
            // From a new count of 2 on, the record goes to func_80043B50 and entry +52 of the
            // 1620-byte table goes to func_80108D24 with that index in A1.
            c.V0 = ( ((int)c.V0 < 2) ? 1U : 0U );
            if (c.V0 == 0U)
            {
                c.A0 = (uint)(c.S0);
                c.RA = 0x80109240U;
                func_80043B50( c, m );
                // Forms S1*1620 with shifts: 7*S1, 28*S1, 27*S1, 432*S1, 405*S1, then 1620*S1; S1
                // = 2 adds 3240 to 0x800B0000-9852.
                c.V0 = (uint)(c.S1 << 3);
                c.V0 = (uint)(c.V0 - c.S1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.S1);
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.A0 = (uint)(0x800B0000U);
                c.A0 = (uint)(c.A0 - 9852);
                c.A0 = (uint)(c.V1 + c.A0);
                c.A1 = (uint)(c.S1);
                c.RA = 0x80109270U;
                func_80108D24( c, m );
                // After func_80108D24 the global slot word is reread; unless it is -1, that slot's
                // 64-byte record gets -100 (0xFF9C) at +10.
                c.V0 = (uint)(0x800B0000U);
                c.V1 = (uint)(m.ReadU32((c.V0 - 20056)));
                c.V0 = (uint)(0xFFFFFFFFU);
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)(0x800B0000U);
                }
                else
                {
                    c.V0 = (uint)(0x800B0000U);
                    c.V0 = (uint)(c.V0 - 3352);
                    c.V1 = (uint)(c.V1 << 6);
                    c.V1 = (uint)(c.V1 + c.V0);
                    c.V0 = (uint)(0xFFFFFF9CU);
                    m.WriteU16((c.V1 + 10), (ushort)(c.V0));
                }
            }
            // Restores RA, S1 and S0 from the frame and pops its 40 bytes.
            c.RA = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = (uint)((c.SP + 40));
        }

        /// <summary>
        /// Takes a pointer in A0 and an index in A1, asks func_80043984 for a slot and, unless it
        /// returns -1, fills that 64-byte record for ptr_80109464 with a position from
        /// func_8007FB10. The result goes to the global slot word either way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801092AC(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801092ACU);
            // 112-byte frame: S0..S3 and RA sit at SP+88..+104, and SP+24 onward is the buffer
            // func_8007FB10 fills.
            c.SP = (uint)((c.SP - 112));
            m.WriteU32(c.SP + 88, (uint)(c.S0));
            c.S0 = (uint)(c.A0);
            m.WriteU32(c.SP + 100, (uint)(c.S3));
            c.S3 = (uint)(c.A1);
            m.WriteU32(c.SP + 104, (uint)(c.RA));
            m.WriteU32(c.SP + 96, (uint)(c.S2));
            m.WriteU32(c.SP + 92, (uint)(c.S1));
            c.RA = 0x801092D0U;
            // Both branches store the result in the global before testing it; on -1 nothing else
            // happens.
            func_80043984( c, m );
            c.V1 = (uint)(0x800B0000U);
            c.S2 = (uint)(c.V0);
            c.V0 = (uint)(0xFFFFFFFFU);
            if (c.S2 == c.V0)
            {
                m.WriteU32((c.V1 - 20056), (uint)(c.S2));
            }
            else
            {
                m.WriteU32((c.V1 - 20056), (uint)(c.S2));
                c.A0 = (uint)(c.S0);
                c.A1 = (uint)(c.S2);
                c.RA = 0x801092F0U;
                // func_80013E14 gets the incoming pointer and the new slot; S0 is then reused for
                // the record address slot*64 + (0x800B0000-3352).
                func_80013E14( c, m );
                c.S1 = (uint)((c.S3 + 1));
                c.A0 = (uint)(c.S1);
                c.A1 = (uint)(5);
                c.V0 = (uint)(0x800B0000U);
                c.V0 = (uint)(c.V0 - 3352);
                c.S0 = (uint)(c.S2 << 6);
                c.S0 = (uint)(c.S0 + c.V0);
                // 0x80110000-27548 equals 0x80109464, the entry of ptr_80109464, stored as a word
                // at +56; +32 is cleared.
                c.V0 = (uint)(0x80110000U);
                c.V0 = (uint)(c.V0 - 27548);
                m.WriteU16((c.S0 + 32), (ushort)0);
                m.WriteU32((c.S0 + 56), (uint)(c.V0));
                c.RA = 0x80109320U;
                // func_80010D3C gets index+1 and 5; its V0 result goes to +2 of the record.
                func_80010D3C( c, m );
                c.A0 = (uint)(c.S0);
                c.A1 = (uint)(255);
                c.A2 = (uint)(c.A1);
                c.A3 = (uint)(c.A1);
                m.WriteU16((c.A0 + 2), (ushort)(c.V0));
                c.RA = 0x80109338U;
                // func_8006D58C receives the record and 255 in A1, A2 and A3.
                func_8006D58C( c, m );
                // The base 0x800B0000-11472 lies exactly one 1620-byte entry below
                // 0x800B0000-9852, and S1 is index+1, so this reads byte +6 of entry index itself;
                // index 0 reads 0x800B0000-9852+6.
                c.A0 = (uint)(0x800B0000U);
                c.A0 = (uint)((c.A0 - 11472));
                c.V1 = (uint)(c.S1 << 3);
                c.V1 = (uint)(c.V1 - c.S1);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 - c.S1);
                c.V0 = (uint)(c.V1 << 4);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 + c.A0);
                c.V0 = (uint)(m.ReadU8((c.V0 + 6)));
                // A nonzero flag picks the word at +12, a zero flag the word at +24, of the
                // 80-byte entry index (index*5*16) at 0x800D0000+25072; the word goes in A2.
                if (c.V0 == 0U)
                {
                    c.V1 = (uint)(0x800D0000U);
                }
                else
                {
                    c.V1 = (uint)(0x800D0000U);
                    c.V1 = (uint)(c.V1 + 25072);
                    c.V0 = (uint)(c.S3 << 2);
                    c.V0 = (uint)(c.V0 + c.S3);
                    c.V0 = (uint)(c.V0 << 4);
                    c.V0 = (uint)(c.V0 + c.V1);
                    c.A2 = (uint)(m.ReadU32((c.V0 + 12)));
                    c.V0 = (uint)(c.S3 << 3);
                    goto L0;
                }
                c.V1 = (uint)((c.V1 + 25072));
                c.V0 = (uint)(c.S3 << 2);
                c.V0 = (uint)(c.V0 + c.S3);
                c.V0 = (uint)(c.V0 << 4);
                c.V0 = (uint)((c.V0 + c.V1));
                c.A2 = (uint)(m.ReadU32((c.V0 + 24)));
                c.V0 = (uint)(c.S3 << 3);
                // Both branches leave 8*index in V0 so the shared tail rebuilds index*1620 for A0.
                L0:
                c.V0 = (uint)((c.V0 - c.S3));
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)((c.V0 - c.S3));
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)((c.V1 - c.V0));
                c.V1 = (uint)(c.V1 << 2);
                c.A0 = (uint)(0x800B0000U);
                c.A0 = (uint)((c.A0 - 9852));
                c.A0 = (uint)((c.V1 + c.A0));
                // func_8007FB10 gets the 1620-byte entry, the buffer at SP+24, the chosen word, A3
                // = 0 and two zero stack arguments.
                c.A1 = (uint)((c.SP + 24));
                c.A3 = (uint)(0);
                m.WriteU32(c.SP + 16, (uint)(0));
                m.WriteU32(c.SP + 20, (uint)(0));
                c.RA = 0x801093E4U;
                func_8007FB10( c, m );
                // The record address is rebuilt from S2, as argument and result registers are not
                // kept across calls under the MIPS convention.
                c.V0 = (uint)(0x800B0000U);
                c.V0 = (uint)(c.V0 - 3352);
                c.A0 = (uint)(c.S2 << 6);
                c.A0 = (uint)((c.A0 + c.V0));
                m.WriteU16((c.A0 + 34), (ushort)0);
                m.WriteU16((c.A0 + 36), (ushort)0);
                // Buffer halfwords at SP+32, +34 and +36 are copied to +8, +10 and +12.
                c.V0 = (uint)((ushort)(m.ReadU16((c.SP + 32))));
                m.WriteU16((c.A0 + 8), (ushort)(c.V0));
                c.V0 = (uint)((ushort)(m.ReadU16((c.SP + 34))));
                c.A1 = (uint)(2);
                m.WriteU16((c.A0 + 10), (ushort)(c.V0));
                c.V1 = (uint)((ushort)(m.ReadU16((c.SP + 36))));
                // +20 and +22 start at 500, +30 at -100 (0xFF9C), +52 holds the index that
                // ptr_80109464 reads back as a byte, and +24 starts at 0.
                c.V0 = (uint)(500);
                m.WriteU16((c.A0 + 20), (ushort)(c.V0));
                m.WriteU16((c.A0 + 22), (ushort)(c.V0));
                c.V0 = (uint)(0xFFFFFF9CU);
                m.WriteU16((c.A0 + 24), (ushort)0);
                m.WriteU8((c.A0 + 4), (byte)0);
                m.WriteU16((c.A0 + 14), (ushort)0);
                m.WriteU16((c.A0 + 18), (ushort)0);
                m.WriteU16((c.A0 + 30), (ushort)(c.V0));
                m.WriteU16((c.A0 + 52), (ushort)(c.S3));
                m.WriteU16((c.A0 + 12), (ushort)(c.V1));
                // Ends with func_8006D400 on the record with 2 in A1.
                c.RA = 0x80109448U;
                func_8006D400( c, m );
            }
            c.RA = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = (uint)((c.SP + 112));
        }

        /// <summary>
        /// Steps a record set up by func_801092AC: it refreshes +8..+12 through func_8007FB10 for
        /// the index byte at +52, passes halved values of +38..+42 to func_8006D58C, adds 1000 to
        /// +20 and +22, and hands the record to func_80043B50 once its counter reaches 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80109464(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80109464U);
            c.SP = (uint)((c.SP - 96));
            m.WriteU32(c.SP + 88, (uint)(c.S0));
            c.S0 = (uint)(c.A0);
            c.A0 = (uint)(0x800B0000U);
            m.WriteU32(c.SP + 92, (uint)(c.RA));
            // Only the low byte of +52 is read; the +6 flag lookup that follows matches
            // func_801092AC, with index+1 against the lower base.
            c.A1 = (uint)(m.ReadU8((c.S0 + 52)));
            c.A0 = (uint)((c.A0 - 11472));
            m.WriteU16((c.S0 + 18), (ushort)0);
            c.V0 = (uint)((c.A1 + 1));
            c.V1 = (uint)(c.V0 << 3);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V0 = (uint)(c.V1 << 4);
            c.V0 = (uint)(c.V0 - c.V1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.A0);
            c.V0 = (uint)(m.ReadU8((c.V0 + 6)));
            // A nonzero flag again picks word +12, a zero flag word +24, of the 80-byte entry for
            // this index.
            if (c.V0 == 0U)
            {
                c.V1 = (uint)(0x800D0000U);
            }
            else
            {
                c.V1 = (uint)(0x800D0000U);
                c.V1 = (uint)(c.V1 + 25072);
                c.V0 = (uint)(c.A1 << 2);
                c.V0 = (uint)(c.V0 + c.A1);
                c.V0 = (uint)(c.V0 << 4);
                c.V0 = (uint)(c.V0 + c.V1);
                c.A2 = (uint)(m.ReadU32((c.V0 + 12)));
                c.V0 = (uint)(c.A1 << 3);
                goto L0;
            }
            c.V1 = (uint)((c.V1 + 25072));
            c.V0 = (uint)(c.A1 << 2);
            c.V0 = (uint)((c.V0 + c.A1));
            c.V0 = (uint)(c.V0 << 4);
            c.V0 = (uint)((c.V0 + c.V1));
            c.A2 = (uint)(m.ReadU32((c.V0 + 24)));
            c.V0 = (uint)(c.A1 << 3);
            L0:
            c.V0 = (uint)((c.V0 - c.A1));
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)((c.V0 - c.A1));
            c.V1 = (uint)(c.V0 << 4);
            c.V1 = (uint)((c.V1 - c.V0));
            c.V1 = (uint)(c.V1 << 2);
            c.A0 = (uint)(0x800B0000U);
            c.A0 = (uint)((c.A0 - 9852));
            c.A0 = (uint)((c.V1 + c.A0));
            // The same call as in func_801092AC, writing a fresh buffer at SP+24 whose halfwords
            // at SP+32..+36 replace +8..+12.
            c.A1 = (uint)((c.SP + 24));
            c.A3 = (uint)(0);
            m.WriteU32(c.SP + 16, (uint)(0));
            m.WriteU32(c.SP + 20, (uint)(0));
            c.RA = 0x8010952CU;
            func_8007FB10( c, m );
            // Each of +38, +40 and +42 becomes v - (v >> 1) on the sign-extended value, which is
            // v/2 rounded up: 255 gives 255-127 = 128, and -5 gives -5-(-3) = -2.
            c.A1 = (uint)((ushort)(m.ReadU16((c.S0 + 38))));
            c.A2 = (uint)((ushort)(m.ReadU16((c.S0 + 40))));
            c.A3 = (uint)((ushort)(m.ReadU16((c.S0 + 42))));
            c.A1 = (uint)(c.A1 << 16);
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 17);
            c.A1 = (uint)((c.V0 - c.A1));
            c.A2 = (uint)(c.A2 << 16);
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 17);
            c.A2 = (uint)((c.V1 - c.A2));
            c.A3 = (uint)(c.A3 << 16);
            c.V1 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 17);
            c.A3 = (uint)((c.V1 - c.A3));
            c.V0 = (uint)((ushort)(m.ReadU16((c.SP + 32))));
            // +20 and +22 each gain 1000 per call; from the 500 set by func_801092AC, the fifth
            // call leaves 5500 if nothing else writes them.
            c.V1 = (uint)((ushort)(m.ReadU16((c.S0 + 22))));
            m.WriteU16((c.S0 + 8), (ushort)(c.V0));
            c.V0 = (uint)((ushort)(m.ReadU16((c.SP + 34))));
            c.A0 = (uint)(c.S0);
            m.WriteU16((c.S0 + 10), (ushort)(c.V0));
            c.T0 = (uint)((ushort)(m.ReadU16((c.SP + 36))));
            c.V0 = (uint)((ushort)(m.ReadU16((c.S0 + 20))));
            c.V1 = (uint)((c.V1 + 1000));
            m.WriteU16((c.S0 + 22), (ushort)(c.V1));
            c.V0 = (uint)((c.V0 + 1000));
            m.WriteU16((c.S0 + 20), (ushort)(c.V0));
            m.WriteU16((c.S0 + 12), (ushort)(c.T0));
            c.RA = 0x801095A0U;
            func_8006D58C( c, m );
            // The counter starts at 0 from func_801092AC, so the fifth call makes it 5 and passes
            // the record to func_80043B50, as does every later call.
            c.V0 = (uint)((ushort)(m.ReadU16((c.S0 + 24))));
            c.V0 = (uint)((c.V0 + 1));
            m.WriteU16((c.S0 + 24), (ushort)(c.V0));
            c.V0 = (uint)(c.V0 << 16);
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = ( ((int)c.V0 < 5) ? 1U : 0U );
            if (c.V0 == 0U)
            {
                c.A0 = (uint)(c.S0);
                c.RA = 0x801095CCU;
                func_80043B50( c, m );
            }
            c.RA = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = (uint)((c.SP + 96));
        }

        /// <summary>
        /// Takes an index in A0 and runs func_80108D24 on its 1620-byte entry; if the global slot
        /// word is not -1, it links the entry to that slot with func_80013E14, sets that record's
        /// +56 to ptr_80109148 and +22 to 100, then calls func_801092AC with the same entry and
        /// index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801095DC(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801095DCU);
            c.SP = (uint)((c.SP - 32));
            m.WriteU32(c.SP + 20, (uint)(c.S1));
            c.S1 = (uint)(c.A0);
            // Entry address = index*1620 + 0x800B0000-9852, by the same shift chain; index 1 gives
            // 0x800B0000-8232.
            c.V0 = (uint)(c.S1 << 3);
            c.V0 = (uint)(c.V0 - c.S1);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 - c.S1);
            c.V1 = (uint)(c.V0 << 4);
            c.V1 = (uint)((c.V1 - c.V0));
            c.V1 = (uint)(c.V1 << 2);
            c.V0 = (uint)(0x800B0000U);
            c.V0 = (uint)((c.V0 - 9852));
            m.WriteU32(c.SP + 16, (uint)(c.S0));
            c.S0 = (uint)((c.V1 + c.V0));
            c.A0 = (uint)(c.S0);
            c.A1 = (uint)(c.S1);
            m.WriteU32(c.SP + 28, (uint)(c.RA));
            m.WriteU32(c.SP + 24, (uint)(c.S2));
            c.RA = 0x80109628U;
            func_80108D24( c, m );
            // S2 keeps 0x800B0000 so the global at -20056 can be reread after func_80013E14
            // returns.
            c.S2 = (uint)(0x800B0000U);
            c.A1 = (uint)(m.ReadU32((c.S2 - 20056)));
            c.V0 = (uint)(0xFFFFFFFFU);
            // A slot of -1 skips everything: no record is written and func_801092AC is not called.
            if (c.A1 != c.V0)
            {
                c.A0 = (uint)(c.S0);
                c.RA = 0x80109644U;
                func_80013E14( c, m );
                c.A0 = (uint)(c.S0);
                c.A1 = (uint)(c.S1);
                c.V0 = (uint)(0x800B0000U);
                // The record is chosen by the global as reread after func_80013E14, not by the
                // copy passed in A1.
                c.V1 = (uint)(m.ReadU32((c.S2 - 20056)));
                c.V0 = (uint)(c.V0 - 3352);
                c.V1 = (uint)(c.V1 << 6);
                c.V1 = (uint)((c.V1 + c.V0));
                // 0x80110000-28344 equals 0x80109148, the entry of ptr_80109148; 100 at +22 is the
                // value that routine first adds to.
                c.V0 = (uint)(0x80110000U);
                c.V0 = (uint)(c.V0 - 28344);
                m.WriteU32((c.V1 + 56), (uint)(c.V0));
                c.V0 = (uint)(100);
                m.WriteU16((c.V1 + 22), (ushort)(c.V0));
                // A0 and A1 already hold the entry and index, which func_801092AC takes as its
                // pointer and index.
                c.RA = 0x80109678U;
                func_801092AC( c, m );
            }
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = (uint)((c.SP + 32));
        }

        /// <summary>
        /// Takes an index in A0 and two base values in A1 and A2, asks func_80043984 for a slot,
        /// stores it or -1 in the global, and unless it is -1 fills that record for ptr_8010979C
        /// with jittered +8 and +12 and a counter of 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80109690(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80109690U);
            c.SP = (uint)((c.SP - 40));
            m.WriteU32(c.SP + 20, (uint)(c.S1));
            c.S1 = (uint)(c.A0);
            m.WriteU32(c.SP + 24, (uint)(c.S2));
            c.S2 = (uint)(c.A1);
            m.WriteU32(c.SP + 28, (uint)(c.S3));
            c.S3 = (uint)(c.A2);
            m.WriteU32(c.SP + 32, (uint)(c.RA));
            m.WriteU32(c.SP + 16, (uint)(c.S0));
            c.RA = 0x801096B8U;
            func_80043984( c, m );
            c.V1 = (uint)(0x800B0000U);
            c.S0 = (uint)(c.V0);
            c.V0 = (uint)(0xFFFFFFFFU);
            if (c.S0 == c.V0)
            {
                m.WriteU32((c.V1 - 20056), (uint)(c.S0));
            }
            else
            {
                // Unlike func_801092AC, no func_80013E14 call links the slot to a table entry.
                m.WriteU32((c.V1 - 20056), (uint)(c.S0));
                // func_80010D3C gets index+1 and 10; its result goes to +2 of the record.
                c.A0 = (uint)(c.S1 + 1);
                c.A1 = (uint)(10);
                c.V0 = (uint)(0x800B0000U);
                c.V0 = (uint)(c.V0 - 3352);
                c.S0 = (uint)(c.S0 << 6);
                c.S0 = (uint)((c.S0 + c.V0));
                // 0x80110000-26724 equals 0x8010979C, the entry of ptr_8010979C, stored at +56.
                c.V0 = (uint)(0x80110000U);
                c.V0 = (uint)((c.V0 - 26724));
                m.WriteU16((c.S0 + 32), (ushort)(0));
                m.WriteU32((c.S0 + 56), (uint)(c.V0));
                c.RA = 0x801096F8U;
                func_80010D3C( c, m );
                // A2 and A3 copy A1 after it is zeroed, so func_8006D58C gets the record and 0, 0,
                // 0.
                c.A0 = (uint)(c.S0);
                c.A1 = (uint)(0);
                c.A2 = (uint)(c.A1);
                c.A3 = (uint)(c.A1);
                m.WriteU16((c.A0 + 2), (ushort)(c.V0));
                c.RA = 0x80109710U;
                func_8006D58C( c, m );
                m.WriteU16((c.S0 + 34), (ushort)0);
                m.WriteU16((c.S0 + 36), (ushort)0);
                c.RA = 0x8010971CU;
                // +8 = A1 + (r & 127) - 64, so A1-64 .. A1+63; with A1 = 0 and r & 127 = 100 it is
                // 36. +10 is set to 0.
                func_8003246C( c, m );
                c.V0 = (uint)(c.V0 & 127);
                c.V0 = (uint)(c.S2 + c.V0);
                c.V0 = (uint)((c.V0 - 64));
                m.WriteU16((c.S0 + 8), (ushort)(c.V0));
                m.WriteU16((c.S0 + 10), (ushort)0);
                c.RA = 0x80109734U;
                // +12 = A2 + (r & 255) - 127, so A2-127 .. A2+128.
                func_8003246C( c, m );
                c.V0 = (uint)(c.V0 & 255);
                c.V0 = (uint)(c.S3 + c.V0);
                c.V0 = (uint)((c.V0 - 127));
                m.WriteU16((c.S0 + 12), (ushort)(c.V0));
                // +20 = +22 = 4096, +14 = 1024, and +16, +24 and the byte at +4 are cleared.
                c.V0 = (uint)(4096);
                m.WriteU16((c.S0 + 20), (ushort)(c.V0));
                m.WriteU16((c.S0 + 22), (ushort)(c.V0));
                c.V0 = (uint)(1024);
                m.WriteU16((c.S0 + 24), (ushort)(0));
                m.WriteU8((c.S0 + 4), (byte)(0));
                m.WriteU16((c.S0 + 14), (ushort)(c.V0));
                m.WriteU16((c.S0 + 16), (ushort)(0));
                // +18 takes the low 12 bits of a third result, 0..4095; +30 is cleared, then
                // func_8006D400 gets the record and 3.
                c.RA = 0x80109768U;
                func_8003246C( c, m );
                c.A0 = (uint)(c.S0);
                c.A1 = (uint)(3);
                c.V0 = (uint)(c.V0 & 4095);
                m.WriteU16((c.A0 + 18), (ushort)(c.V0));
                m.WriteU16((c.A0 + 30), (ushort)(0));
                c.RA = 0x80109780U;
                func_8006D400( c, m );
            }
            c.RA = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = (uint)((c.SP + 40));
        }

        /// <summary>
        /// Steps a record from func_80109690: at count 2 it passes 128, 128, 128 to func_8006D58C,
        /// and from 3 on passes values an eighth smaller than +38..+42. While bit 0 of the word at
        /// 0x800B0000-20684 is set, new counts below 10 also call func_8004431C and func_800436F8.
        /// The record goes to func_80043B50 once the counter reaches 25.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8010979C(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010979CU);
            c.SP = (uint)((c.SP - 32));
            m.WriteU32(c.SP + 24, (uint)(c.S0));
            c.S0 = (uint)(c.A0);
            m.WriteU32(c.SP + 28, (uint)(c.RA));
            // With a signed count of exactly 2 the 128s are used; below 2, negatives included, the
            // call is skipped; 3 and above use the reduced values.
            c.V1 = (uint)((short)(m.ReadU16((c.S0 + 24))));
            c.V0 = (uint)(2);
            if (c.V1 != c.V0)
            {
                c.V0 = ( ((int)c.V1 < 3) ? 1U : 0U );
            }
            else
            {
                c.V0 = ( ((int)c.V1 < 3) ? 1U : 0U );
                c.A1 = (uint)(128);
                c.A2 = (uint)(c.A1);
                // A0 still holds the record from entry, so the jump to L0 passes it on unchanged.
                c.A3 = (uint)(c.A1);
                goto L0;
            }
            if (c.V0 != 0U)
            {
                c.V0 = (uint)(0x800B0000U);
                goto L1;
            }
            c.V0 = (uint)(0x800B0000U);
            c.A0 = (uint)(c.S0);
            c.A1 = (uint)((ushort)(m.ReadU16((c.S0 + 38))));
            c.A2 = (uint)((ushort)(m.ReadU16((c.S0 + 40))));
            c.A3 = (uint)((ushort)(m.ReadU16((c.S0 + 42))));
            // Each of +38, +40 and +42 becomes v - (v >> 3) on the signed value: 128 gives 128-16
            // = 112, and -8 gives -8-(-1) = -7.
            c.A1 = (uint)(c.A1 << 16);
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 19);
            c.A1 = (uint)((c.V0 - c.A1));
            c.A2 = (uint)(c.A2 << 16);
            c.V0 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 19);
            c.A2 = (uint)((c.V0 - c.A2));
            c.A3 = (uint)(c.A3 << 16);
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 19);
            c.A3 = (uint)((c.V0 - c.A3));
            L0:
            c.RA = 0x8010981CU;
            func_8006D58C( c, m );
            // V0 is reloaded after the call; the skip path loaded the same base before jumping to
            // L1.
            c.V0 = (uint)(0x800B0000U);
            L1:
            c.V1 = (uint)((ushort)(m.ReadU16((c.S0 + 24))));
            c.V0 = (uint)(m.ReadU32((c.V0 - 20684)));
            c.V1 = (uint)((c.V1 + 1));
            c.V0 = (uint)(c.V0 & 1);
            if (c.V0 == 0U)
            {
                m.WriteU16((c.S0 + 24), (ushort)(c.V1));
            }
            else
            {
                m.WriteU16((c.S0 + 24), (ushort)(c.V1));
                c.V0 = (uint)(c.V1 << 16);
                c.V0 = (uint)((int)c.V0 >> 16);
                // With that bit set, the extra calls run only while the new count is 1..9.
                c.V0 = ( ((int)c.V0 < 10) ? 1U : 0U );
                if (c.V0 != 0U)
                {
                    c.RA = 0x80109854U;
                    // func_8004431C gets the sign-extended +8 and +12 in A0 and A2, A1 = -30, A3 =
                    // 0, and stack arguments -(r & 7) - 15, so -15..-22, and 0.
                    func_8003246C( c, m );
                    c.A1 = (uint)(0xFFFFFFE2U);
                    c.A3 = (uint)(0);
                    c.V0 = (uint)(c.V0 & 7);
                    c.V0 = (uint)(0U - c.V0);
                    c.A0 = (uint)((short)(m.ReadU16((c.S0 + 8))));
                    c.A2 = (uint)((short)(m.ReadU16((c.S0 + 12))));
                    c.V0 = (uint)((c.V0 - 15));
                    m.WriteU32(c.SP + 16, (uint)(c.V0));
                    m.WriteU32(c.SP + 20, (uint)(0));
                    c.RA = 0x8010987CU;
                    func_8004431C( c, m );
                    // func_800436F8 gets 80 in A0, A1 and A2.
                    c.A0 = (uint)(80);
                    c.A1 = (uint)(c.A0);
                    c.A2 = (uint)(c.A0);
                    c.RA = 0x8010988CU;
                    func_800436F8( c, m );
                    // Unless the global slot word, as left after those calls, is -1, that slot's
                    // record goes to func_8006D400 with 3.
                    c.V0 = (uint)(0x800B0000U);
                    c.V1 = (uint)(m.ReadU32((c.V0 - 20056)));
                    c.V0 = (uint)(0xFFFFFFFFU);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)(c.V1 << 6);
                    }
                    else
                    {
                        c.V0 = (uint)(c.V1 << 6);
                        c.A0 = (uint)(0x800B0000U);
                        c.A0 = (uint)((c.A0 - 3352));
                        c.A0 = (uint)((c.V0 + c.A0));
                        c.A1 = (uint)(3);
                        c.RA = 0x801098B4U;
                        func_8006D400( c, m );
                    }
                }
            }
            // Counting from the 0 written by func_80109690, the 25th call makes the counter 25 and
            // passes the record to func_80043B50, as does every later call.
            c.V0 = (uint)((short)(m.ReadU16((c.S0 + 24))));
            c.V0 = ( ((int)c.V0 < 25) ? 1U : 0U );
            if (c.V0 == 0U)
            {
                c.A0 = (uint)(c.S0);
                c.RA = 0x801098D0U;
                func_80043B50( c, m );
            }
            // Restores RA and S0 and pops the 32-byte frame.
            c.RA = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = (uint)((c.SP + 32));
        }

    }
}
