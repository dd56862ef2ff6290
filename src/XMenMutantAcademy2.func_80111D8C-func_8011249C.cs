/*
 * Sets up and steps entries in a table of 64-byte records at 0x800AF2E8, whose newest index is
 * kept in the word at 0x800AB1A8 (0x800B0000 − 20056), where −1 means none. func_80111D8C gets an
 * index from func_80043984 and stores it in that word. For a valid index it fills the record with
 * the caller's three 16-bit values, zeroed fields and, at +0x38, the entry address of
 * ptr_80111E74. ptr_80111E74 advances one record per call and hands it to func_80043B50 after its
 * twelfth step. The other four methods look up entry A0+1 of a table of 1620-byte entries at
 * 0x800AD330 and act only when its words at +0x34 and +0x30 hold particular values; they fill a
 * stack buffer through func_8007FB10, then call func_8004431C with values from that buffer plus
 * jitter from func_8003246C. After each func_8004431C call they re-read the index word and, when
 * it is not −1, write one size into that record's fields 0x26, 0x28 and 0x2A, which ptr_80111E74
 * reduces to 3/4 before passing them on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Claims a 64-byte record and initialises it from A0..A3. func_80043984 returns the record
        /// index, or 0xFFFFFFFF when it gives none. Either result is stored at 0x800AB1A8 so later
        /// code can find the newest record, but only a valid index leads to the record being
        /// filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111D8C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111D8C); // func_80111D8C;
            // A 0x28-byte frame holds S0–S4 and RA. The four arguments are kept in S1–S4 because
            // they must survive three calls, and every saved register is restored before return.
            c.SP = c.SP - 0x28u;
            m.WriteU32(c.SP + 0x14u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 0x18u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 0x1Cu, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 0x20u, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 0x24u, c.RA);
            m.WriteU32(c.SP + 0x10u, c.S0);
            // RA is set to the return point before each call; the copy saved at SP+0x24 restores
            // the caller's RA at the end.
            c.RA = 0x80111DBCu;
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = uint.MaxValue;
            // −1 from func_80043984 skips all record setup, but the −1 is still stored, so readers
            // of 0x800AB1A8 see that there is no current record.
            if (c.S0 == c.V0)
            {
                m.WriteU32(c.V1 - 20056u, c.S0);
            }
            else
            {
                m.WriteU32(c.V1 - 20056u, c.S0);
                // func_80010D3C receives the caller's A0 plus one, and 0; its 16-bit result is
                // written to record +0x2.
                c.A0 = c.S1 + 1u;
                c.A1 = 0u;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352u;
                // The record address is index·64 + 0x800AF2E8 (0x800B0000 − 3352); for example,
                // index 3 gives 0x800AF3A8.
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                // 0x80110000 + 7796 = 0x80111E74, the entry address of ptr_80111E74, which is
                // stored in the record at +0x38.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 7796u;
                m.WriteU32(c.S0 + 0x38u, c.V0);
                c.RA = 0x80111DF8u;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                // func_8006D58C gets the record and 255 in all of A1–A3. ptr_80111E74 later calls
                // it with 3/4 of the record's fields 0x26, 0x28 and 0x2A instead.
                c.A1 = 255;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
                c.RA = 0x80111E10u;
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 2;
                // V0 becomes −100 (4294967196 = 2^32 − 100), written as 0xFF9C to +0x1E below; A1
                // = 2 is the second argument for func_8006D400.
                c.V0 = 4294967196u;
                // Clears fields 0x20–0x24, 0x14–0x18, 0xE, 0x12 and byte 0x4; ptr_80111E74 adds
                // 2000 to 0x14 and 0x16 and counts steps in 0x18 from these zeros. The caller's
                // A1–A3 are kept at 0x8, 0xA and 0xC as their low 16 bits only.
                m.WriteU16(c.A0 + 0x20u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.A0 + 0x22u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.A0 + 0x24u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.A0 + 0x8u, (ushort)(c.S2 & 0xFFFF));
                m.WriteU16(c.A0 + 0xAu, (ushort)(c.S3 & 0xFFFF));
                m.WriteU16(c.A0 + 0xCu, (ushort)(c.S4 & 0xFFFF));
                m.WriteU16(c.A0 + 0x14u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.A0 + 0x16u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.A0 + 0x18u, (ushort)(0 & 0xFFFF));
                m.WriteU8(c.A0 + 0x4u, (byte)(0 & 0xFF));
                m.WriteU16(c.A0 + 0xEu, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.A0 + 0x12u, (ushort)(0 & 0xFFFF));
                m.WriteU16(c.A0 + 0x1Eu, (ushort)(c.V0 & 0xFFFF));
                c.RA = 0x80111E54u;
                func_8006D400(c, m);
            }
            // Both paths reach this epilogue, so the caller's S0–S4, RA and SP are restored
            // whether or not a record was set up.
            c.RA = m.ReadU32(c.SP + 0x24u);
            c.S4 = m.ReadU32(c.SP + 0x20u);
            c.S3 = m.ReadU32(c.SP + 0x1Cu);
            c.S2 = m.ReadU32(c.SP + 0x18u);
            c.S1 = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP = c.SP + 0x28u;
        }

        /// <summary>
        /// Steps the record whose address is in A0. It adds 2000 to the 16-bit fields at +0x14 and
        /// +0x16, gives func_8006D58C three values derived from +0x26, +0x28 and +0x2A, and adds
        /// one to the counter at +0x18. Once the counter, read as signed, is 12 or more,
        /// func_80043B50 receives the record. From func_80111D8C's zeros that happens on the
        /// twelfth call, when +0x14 holds 24000.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111E74(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111E74); // ptr_80111E74;
            c.SP = c.SP - 0x18u;
            m.WriteU32(c.SP + 0x10u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x14u, c.RA);
            // All four fields are read before any write, and +0x12 is cleared on every step.
            c.V0 = (uint)(m.ReadU16(c.S0 + 0x14u));
            c.A1 = (uint)(m.ReadU16(c.S0 + 0x26u));
            c.A2 = (uint)(m.ReadU16(c.S0 + 0x28u));
            c.A3 = (uint)(m.ReadU16(c.S0 + 0x2Au));
            m.WriteU16(c.S0 + 0x12u, (ushort)(0 & 0xFFFF));
            // The sums wrap at 16 bits when written, so 64000 + 2000 stores 464.
            c.V0 = c.V0 + 2000u;
            // Each of the three fields is sign-extended (<<16, then arithmetic >>16) and reduced
            // by itself arithmetic-shifted right by 2, giving x − floor(x/4): 64 → 48, 100 → 75,
            // −8 → −6.
            c.A1 = c.A1 << 16;
            c.T0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A3 = c.A3 << 16;
            c.A1 = c.T0 - c.A1;
            m.WriteU16(c.S0 + 0x14u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = (uint)(m.ReadU16(c.S0 + 0x16u));
            c.A2 = c.V1 - c.A2;
            c.V0 = c.V0 + 2000u;
            m.WriteU16(c.S0 + 0x16u, (ushort)(c.V0 & 0xFFFF));
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A3 = c.V0 - c.A3;
            // A0 is still the record passed in, so func_8006D58C receives the record and the three
            // reduced values in A1–A3; the fields themselves are not rewritten here.
            c.RA = 0x80111EE0u;
            func_8006D58C(c, m);
            c.V0 = (uint)(m.ReadU16(c.S0 + 0x18u));
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S0 + 0x18u, (ushort)(c.V0 & 0xFFFF));
            // The counter is stored before the test and compared as a signed 16-bit value, so the
            // call that stores 12 goes on to func_80043B50.
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 12 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = c.S0;
                c.RA = 0x80111F0Cu;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP = c.SP + 0x18u;
        }

        /// <summary>
        /// For entry A0+1 of the 1620-byte table, picks a word from an 80-byte record at 0x800D61F0
        /// and passes it, the entry and the buffer at SP+24 to func_8007FB10. Only when the entry's
        /// +0x34 is 455 and its +0x30 is 4–6 does it then call func_8004431C six times around the
        /// buffer's 16-bit values at SP+32 and SP+36.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111F1C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111F1C); // func_80111F1C;
            // A 0x78-byte frame: S0–S6 and RA are saved at 0x58–0x74, the buffer starts at SP+24,
            // and SP+16 and SP+20 carry the fifth and sixth call arguments.
            c.SP = c.SP - 0x78u;
            m.WriteU32(c.SP + 0x5Cu, c.S1);
            c.S1 = c.A0;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            // A shift-and-subtract chain computes (A0+1)·1620: n·7·4 − n = 27n, then 27n·16 − 27n
            // = 405n, then ·4 = 1620n. For A0 = 2 this is 4860, so the entry is at 0x800AD330 +
            // 4860.
            c.V0 = c.S1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 0x74u, c.RA);
            m.WriteU32(c.SP + 0x70u, c.S6);
            m.WriteU32(c.SP + 0x6Cu, c.S5);
            m.WriteU32(c.SP + 0x68u, c.S4);
            m.WriteU32(c.SP + 0x64u, c.S3);
            m.WriteU32(c.SP + 0x60u, c.S2);
            m.WriteU32(c.SP + 0x58u, c.S0);
            // The byte at entry +6 chooses which word of the 80-byte record becomes A2: +0x34 when
            // the byte is zero, +0x28 otherwise. The record address is 0x800D61F0 + A0·80, built
            // as ((A0·4)+A0)·16.
            c.V0 = (uint)(m.ReadU8(c.V0 + 0x6u));
            if (c.V0 == 0u)
            {
                c.V1 = 0x800D0000u;
                c.V1 = c.V1 + 25072u;
                c.V0 = c.S1 << 2;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.A2 = m.ReadU32(c.V0 + 0x34u);
            }
            else
            {
                c.V1 = 0x800D0000u;
                c.V1 = c.V1 + 25072u;
                c.V0 = c.S1 << 2;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.A2 = m.ReadU32(c.V0 + 0x28u);
            }
            // Recomputes the same entry: 0x800AD984 (0x800B0000 − 9852) + 1620·A0 equals
            // 0x800AD330 + 1620·(A0+1), since the two bases differ by 1620.
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u;
            c.S0 = c.S0 - 9852u;
            c.A0 = c.A0 + c.S0;
            // func_8007FB10 gets the entry, the buffer at SP+24, the selected word, 0 in A3 and 0
            // in both stack argument slots.
            c.A1 = c.SP + 24u;
            c.A3 = 0u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80111FF4u;
            func_8007FB10(c, m);
            // S0 goes back to 0x800AD330, so the entry for the 455 check is again base +
            // 1620·(A0+1).
            c.S0 = c.S0 - 1620u;
            c.V1 = c.S1 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.S0;
            c.V1 = m.ReadU32(c.A0 + 0x34u);
            c.V0 = 455u;
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 0x30u);
                c.V0 = c.V0 - 4u;
                // This unsigned test, (x − 4) < 3, holds only for x = 4, 5 or 6; values below 4
                // wrap to large numbers and fail.
                c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.S4 = 0u;
                }
                else
                {
                    c.S4 = 0u;
                    c.V0 = 0x800B0000u;
                    c.S6 = c.V0 - 3352u;
                    // S6 is the base of the 64-byte record table, S5 is the value 64 written to
                    // each record's fields 0x26–0x2A, and the counter S4 runs from 0 to 5.
                    c.S5 = 64u;
                    do
                    {
                        c.RA = 0x80112058u;
                        func_8003246C(c, m);
                        // The low bits of each func_8003246C result set the spread. S3 is the
                        // value at SP+32 plus (r & 127) − 64, so within −64..+63 of it; S1 is the
                        // value at SP+36 plus (r & 255) − 128, so within −128..+127.
                        c.S3 = (uint)((int)(short)m.ReadU16(c.SP + 32u));
                        c.V0 = c.V0 & 127u;
                        c.S3 = c.S3 + c.V0;
                        c.S3 = c.S3 - 64u;
                        c.RA = 0x8011206Cu;
                        func_8003246C(c, m);
                        c.S1 = (uint)((int)(short)m.ReadU16(c.SP + 36u));
                        c.V0 = c.V0 & 255u;
                        c.S1 = c.S1 + c.V0;
                        c.S1 = c.S1 - 128u;
                        c.RA = 0x80112080u;
                        func_8003246C(c, m);
                        // S2 = (r & 15) − 8, in −8..7, and S0 = −(r & 31), in −31..0; the fifth
                        // result's (r & 15) − 8 becomes the sixth argument.
                        c.S2 = c.V0 & 15u;
                        c.S2 = c.S2 - 8u;
                        c.RA = 0x8011208Cu;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 31u;
                        c.S0 = 0u - c.S0;
                        c.RA = 0x80112098u;
                        func_8003246C(c, m);
                        // func_8004431C receives S3, 0, S1 and S2 in registers, with S0 and the
                        // last value in the stack slots at SP+16 and SP+20.
                        c.A0 = c.S3;
                        c.A1 = 0u;
                        c.A2 = c.S1;
                        c.A3 = c.S2;
                        c.V0 = c.V0 & 15u;
                        c.V0 = c.V0 - 8u;
                        m.WriteU32(c.SP + 16u, c.S0);
                        m.WriteU32(c.SP + 20u, c.V0);
                        c.RA = 0x801120BCu;
                        func_8004431C(c, m);
                        // 0x800AB1A8 is the slot func_80111D8C writes. When it is not −1, the
                        // record it names gets 64 in fields 0x26, 0x28 and 0x2A, which
                        // ptr_80111E74 turns into 48 for func_8006D58C.
                        c.V0 = 0x800B0000u;
                        c.V1 = m.ReadU32(c.V0 - 20056u);
                        c.V0 = uint.MaxValue;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = c.V1 << 6;
                        }
                        else
                        {
                            c.V0 = c.V1 << 6;
                            c.V0 = c.V0 + c.S6;
                            m.WriteU16(c.V0 + 0x26u, (ushort)(c.S5 & 0xFFFF));
                            m.WriteU16(c.V0 + 0x28u, (ushort)(c.S5 & 0xFFFF));
                            m.WriteU16(c.V0 + 0x2Au, (ushort)(c.S5 & 0xFFFF));
                        }
                        c.S4 = c.S4 + 1u;
                        // The signed compare ends the loop after the sixth pass.
                        c.V0 = (uint)((int)c.S4 < 6 ? 1 : 0);
                    } while (c.V0 != 0u);
                }
            }
            // Every path, including a failed 455 or range check, restores the caller's registers
            // here.
            c.RA = m.ReadU32(c.SP + 0x74u);
            c.S6 = m.ReadU32(c.SP + 0x70u);
            c.S5 = m.ReadU32(c.SP + 0x6Cu);
            c.S4 = m.ReadU32(c.SP + 0x68u);
            c.S3 = m.ReadU32(c.SP + 0x64u);
            c.S2 = m.ReadU32(c.SP + 0x60u);
            c.S1 = m.ReadU32(c.SP + 0x5Cu);
            c.S0 = m.ReadU32(c.SP + 0x58u);
            c.SP = c.SP + 0x78u;
        }

        /// <summary>
        /// For entry A0+1 of the 1620-byte table, and only when its +0x34 is 459 and its +0x30 is
        /// in 4..32, calls func_8007FB10 twice: once with word +0x18 and once with word +0xC of the
        /// 80-byte record A0. After each of these it makes one func_8004431C call at the buffer's
        /// SP+32 and SP+36 values, with jitter only in A3 and the stack arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112118(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112118); // func_80112118;
            c.SP = c.SP - 0x78u;
            c.A2 = c.A0;
            c.V0 = 0x800B0000u;
            c.A1 = c.V0 - 0x2CD0u;
            // The same chain as in func_80111F1C gives (A0+1)·1620; the entry address stays in A0
            // for the two tests.
            c.V1 = c.A2 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A1;
            m.WriteU32(c.SP + 0x70u, c.RA);
            m.WriteU32(c.SP + 0x6Cu, c.S5);
            m.WriteU32(c.SP + 0x68u, c.S4);
            m.WriteU32(c.SP + 0x64u, c.S3);
            m.WriteU32(c.SP + 0x60u, c.S2);
            m.WriteU32(c.SP + 0x5Cu, c.S1);
            m.WriteU32(c.SP + 0x58u, c.S0);
            c.V1 = m.ReadU32(c.A0 + 0x34u);
            c.V0 = 459u;
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 0x30u);
                c.V0 = c.V0 - 4u;
                // As an unsigned test, (x − 4) < 29 accepts only 4 through 32.
                c.V0 = (uint)(c.V0 < 29u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.A2 << 3;
                }
                else
                {
                    // S3 = 1620·A0 + 0x800AD984 is the same entry again, kept for the second
                    // func_8007FB10 call; S2 = 0x800D61F0 + 80·A0 is the 80-byte record.
                    c.V0 = c.A2 << 3;
                    c.V0 = c.V0 - c.A2;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.A2;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V0 = c.A1 + 1620u;
                    c.S3 = c.V1 + c.V0;
                    c.A0 = c.S3;
                    c.A1 = c.SP + 24u;
                    c.V1 = 0x800D0000u;
                    c.V1 = c.V1 + 25072u;
                    c.V0 = c.A2 << 2;
                    c.V0 = c.V0 + c.A2;
                    c.V0 = c.V0 << 4;
                    c.S2 = c.V0 + c.V1;
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, 0u);
                    // The first pass uses the record's word at +0x18 as the third argument; the
                    // stack slots are zeroed before each func_8007FB10 call.
                    c.A2 = m.ReadU32(c.S2 + 0x18u);
                    c.A3 = 0u;
                    c.RA = 0x801121E4u;
                    func_8007FB10(c, m);
                    c.S5 = 0x800B0000u;
                    c.RA = 0x801121ECu;
                    // Three func_8003246C results give A3 = (r & 15) − 8, a fifth argument of −(r
                    // & 31) and a sixth of (r & 15) − 8. A0 and A2 are the buffer's values at
                    // SP+32 and SP+36 unchanged, and A1 = 0.
                    func_8003246C(c, m);
                    c.S1 = c.V0 & 15u;
                    c.S1 = c.S1 - 8u;
                    c.RA = 0x801121F8u;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 31u;
                    c.S0 = 0u - c.S0;
                    c.RA = 0x80112204u;
                    func_8003246C(c, m);
                    c.A1 = 0u;
                    c.A3 = c.S1;
                    c.V0 = c.V0 & 15u;
                    c.A0 = (uint)((int)(short)m.ReadU16(c.SP + 32u));
                    c.A2 = (uint)((int)(short)m.ReadU16(c.SP + 36u));
                    c.V0 = c.V0 - 8u;
                    m.WriteU32(c.SP + 16u, c.S0);
                    m.WriteU32(c.SP + 20u, c.V0);
                    c.RA = 0x80112228u;
                    func_8004431C(c, m);
                    // S5 = 0x800B0000 and S4 = −1 stay set for the second pass, which also
                    // re-reads the slot at 0x800AB1A8. A valid index gets 100 in fields 0x26–0x2A,
                    // which becomes 75 after ptr_80111E74's 3/4 step.
                    c.V1 = m.ReadU32(c.S5 - 20056u);
                    c.S4 = uint.MaxValue;
                    if (c.V1 == c.S4)
                    {
                        c.V0 = 0x800B0000u;
                    }
                    else
                    {
                        c.V0 = 0x800B0000u;
                        c.V0 = c.V0 - 3352u;
                        c.V1 = c.V1 << 6;
                        c.V1 = c.V1 + c.V0;
                        c.V0 = 100u;
                        m.WriteU16(c.V1 + 0x26u, (ushort)(c.V0 & 0xFFFF));
                        m.WriteU16(c.V1 + 0x28u, (ushort)(c.V0 & 0xFFFF));
                        m.WriteU16(c.V1 + 0x2Au, (ushort)(c.V0 & 0xFFFF));
                    }
                    c.A0 = c.S3;
                    c.A1 = c.SP + 24u;
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, 0u);
                    // The second pass repeats the first with the record's word at +0xC as the
                    // third argument to func_8007FB10, reusing the same SP+24 buffer.
                    c.A2 = m.ReadU32(c.S2 + 0xCu);
                    c.A3 = 0u;
                    c.RA = 0x80112270u;
                    func_8007FB10(c, m);
                    c.RA = 0x80112278u;
                    func_8003246C(c, m);
                    c.S1 = c.V0 & 15u;
                    c.S1 = c.S1 - 8u;
                    c.RA = 0x80112284u;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 31u;
                    c.S0 = 0u - c.S0;
                    c.RA = 0x80112290u;
                    func_8003246C(c, m);
                    c.A1 = 0u;
                    c.A3 = c.S1;
                    c.V0 = c.V0 & 15u;
                    c.A0 = (uint)((int)(short)m.ReadU16(c.SP + 32u));
                    c.A2 = (uint)((int)(short)m.ReadU16(c.SP + 36u));
                    c.V0 = c.V0 - 8u;
                    m.WriteU32(c.SP + 16u, c.S0);
                    m.WriteU32(c.SP + 20u, c.V0);
                    c.RA = 0x801122B4u;
                    func_8004431C(c, m);
                    c.V1 = m.ReadU32(c.S5 - 20056u);
                    if (c.V1 == c.S4)
                    {
                        c.V0 = 0x800B0000u;
                    }
                    else
                    {
                        c.V0 = 0x800B0000u;
                        c.V0 = c.V0 - 3352u;
                        c.V1 = c.V1 << 6;
                        c.V1 = c.V1 + c.V0;
                        c.V0 = 100u;
                        m.WriteU16(c.V1 + 0x26u, (ushort)(c.V0 & 0xFFFF));
                        m.WriteU16(c.V1 + 0x28u, (ushort)(c.V0 & 0xFFFF));
                        m.WriteU16(c.V1 + 0x2Au, (ushort)(c.V0 & 0xFFFF));
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 0x70u);
            c.S5 = m.ReadU32(c.SP + 0x6Cu);
            c.S4 = m.ReadU32(c.SP + 0x68u);
            c.S3 = m.ReadU32(c.SP + 0x64u);
            c.S2 = m.ReadU32(c.SP + 0x60u);
            c.S1 = m.ReadU32(c.SP + 0x5Cu);
            c.S0 = m.ReadU32(c.SP + 0x58u);
            c.SP = c.SP + 0x78u;
        }

        /// <summary>
        /// For entry A0+1, and only when its +0x34 is 535 and its +0x30 equals 28, calls
        /// func_8007FB10 with indexes 0..n−1, where n is the signed 16-bit count at entry +0x440.
        /// After each call it calls func_8004431C with the same jitter as func_80112118 and sets
        /// 100 in the fields of the record the slot names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112304(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112304); // func_80112304;
            c.SP = c.SP - 0x78u;
            c.V0 = 0x800B0000u;
            c.A3 = c.V0 - 0x2CD0u;
            // A2 = A0+1, and A1 becomes 0x800AD330 + 1620·(A0+1), the entry.
            c.A2 = c.A0 + 1u;
            c.V0 = c.A2 << 3;
            c.V0 = c.V0 - c.A2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A2;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A1 = c.V1 + c.A3;
            m.WriteU32(c.SP + 0x74u, c.RA);
            m.WriteU32(c.SP + 0x70u, c.S6);
            m.WriteU32(c.SP + 0x6Cu, c.S5);
            m.WriteU32(c.SP + 0x68u, c.S4);
            m.WriteU32(c.SP + 0x64u, c.S3);
            m.WriteU32(c.SP + 0x60u, c.S2);
            m.WriteU32(c.SP + 0x5Cu, c.S1);
            m.WriteU32(c.SP + 0x58u, c.S0);
            c.V1 = m.ReadU32(c.A1 + 0x34u);
            c.V0 = 535u;
            if (c.V1 != c.V0)
            {
                c.V0 = 28u;
            }
            else
            {
                c.V0 = 28u;
                c.V1 = m.ReadU32(c.A1 + 0x30u);
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)((int)(short)m.ReadU16(c.A1 + 0x440u));
                    // A count of zero or less skips the loop. Because this test passed, the
                    // do-while below always runs at least once.
                    if ((int)c.V0 <= 0)
                    {
                        c.S2 = 0u;
                    }
                    else
                    {
                        c.S2 = 0u;
                        // S4 = 27·A0, so S4·60 = 1620·A0, and adding S6 = 0x800AD984 rebuilds the
                        // entry address on each pass. S5 and S3 keep the table base and A0+1 for
                        // re-reading the count.
                        c.V0 = c.A0 << 3;
                        c.V0 = c.V0 - c.A0;
                        c.V0 = c.V0 << 2;
                        c.S4 = c.V0 - c.A0;
                        c.S6 = c.A3 + 1620u;
                        c.S5 = c.A3;
                        c.S3 = c.A2;
                        do
                        {
                            c.A0 = c.S4 << 4;
                            c.A0 = c.A0 - c.S4;
                            c.A0 = c.A0 << 2;
                            c.A0 = c.A0 + c.S6;
                            c.A1 = c.SP + 24u;
                            // The loop index is the third argument to func_8007FB10, in place of
                            // the record word used by the other methods.
                            c.A2 = c.S2;
                            c.A3 = 0u;
                            m.WriteU32(c.SP + 16u, 0u);
                            m.WriteU32(c.SP + 20u, 0u);
                            c.RA = 0x801123C8u;
                            func_8007FB10(c, m);
                            c.RA = 0x801123D0u;
                            func_8003246C(c, m);
                            c.S1 = c.V0 & 15u;
                            c.S1 = c.S1 - 8u;
                            c.RA = 0x801123DCu;
                            func_8003246C(c, m);
                            c.S0 = c.V0 & 31u;
                            c.S0 = 0u - c.S0;
                            c.RA = 0x801123E8u;
                            func_8003246C(c, m);
                            c.A1 = 0u;
                            c.A3 = c.S1;
                            c.V0 = c.V0 & 15u;
                            c.A0 = (uint)((int)(short)m.ReadU16(c.SP + 32u));
                            c.A2 = (uint)((int)(short)m.ReadU16(c.SP + 36u));
                            c.V0 = c.V0 - 8u;
                            m.WriteU32(c.SP + 16u, c.S0);
                            m.WriteU32(c.SP + 20u, c.V0);
                            c.RA = 0x8011240Cu;
                            func_8004431C(c, m);
                            c.V0 = 0x800B0000u;
                            // When the slot at 0x800AB1A8 holds a valid index, that record's
                            // fields 0x26, 0x28 and 0x2A get 100.
                            c.V1 = m.ReadU32(c.V0 - 20056u);
                            c.V0 = uint.MaxValue;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = c.S3 << 3;
                            }
                            else
                            {
                                c.V0 = 0x800B0000u;
                                c.V0 = c.V0 - 3352u;
                                c.V1 = c.V1 << 6;
                                c.V1 = c.V1 + c.V0;
                                c.V0 = 100u;
                                m.WriteU16(c.V1 + 0x26u, (ushort)(c.V0 & 0xFFFF));
                                m.WriteU16(c.V1 + 0x28u, (ushort)(c.V0 & 0xFFFF));
                                m.WriteU16(c.V1 + 0x2Au, (ushort)(c.V0 & 0xFFFF));
                                c.V0 = c.S3 << 3;
                            }
                            // The bound is re-read from entry +0x440 with a signed compare on
                            // every pass, so a change to it during the calls changes the number of
                            // passes.
                            c.V0 = c.V0 - c.S3;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 - c.S3;
                            c.V1 = c.V0 << 4;
                            c.V1 = c.V1 - c.V0;
                            c.V1 = c.V1 << 2;
                            c.V1 = c.V1 + c.S5;
                            c.V0 = (uint)((int)(short)m.ReadU16(c.V1 + 0x440u));
                            c.S2 = c.S2 + 1u;
                            c.V0 = ((int)c.S2 < (int)c.V0) ? 1u : 0u;
                        } while (c.V0 != 0u);
                        c.A0 = c.S4 << 4;
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 0x74u);
            c.S6 = m.ReadU32(c.SP + 0x70u);
            c.S5 = m.ReadU32(c.SP + 0x6Cu);
            c.S4 = m.ReadU32(c.SP + 0x68u);
            c.S3 = m.ReadU32(c.SP + 0x64u);
            c.S2 = m.ReadU32(c.SP + 0x60u);
            c.S1 = m.ReadU32(c.SP + 0x5Cu);
            c.S0 = m.ReadU32(c.SP + 0x58u);
            c.SP = c.SP + 0x78u;
        }

        /// <summary>
        /// For entry A0+1, and only when its +0x34 is 457 and its +0x30 equals exactly 4, picks the
        /// record word (+0x34 or +0x28 by byte +6, as in func_80111F1C). It then calls
        /// func_8007FB10 once and func_8004431C ten times at the buffer's SP+32 and SP+36 values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011249C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011249C); // func_8011249C;
            c.SP = c.SP - 0x70u;
            c.A1 = c.A0;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            c.V1 = c.A1 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            m.WriteU32(c.SP + 0x6Cu, c.RA);
            m.WriteU32(c.SP + 0x68u, c.S4);
            m.WriteU32(c.SP + 0x64u, c.S3);
            m.WriteU32(c.SP + 0x60u, c.S2);
            m.WriteU32(c.SP + 0x5Cu, c.S1);
            m.WriteU32(c.SP + 0x58u, c.S0);
            c.V1 = m.ReadU32(c.A0 + 0x34u);
            c.V0 = 457u;
            if (c.V1 != c.V0)
            {
                c.V0 = 4u;
            }
            else
            {
                c.V0 = 4u;
                c.V1 = m.ReadU32(c.A0 + 0x30u);
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)(m.ReadU8(c.A0 + 0x6u));
                    if (c.V0 == 0u)
                    {
                        c.V1 = 0x800D0000u;
                        c.V1 = c.V1 + 25072u;
                        c.V0 = c.A1 << 2;
                        c.V0 = c.V0 + c.A1;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.V1;
                        c.A2 = m.ReadU32(c.V0 + 0x34u);
                    }
                    else
                    {
                        c.V1 = 0x800D0000u;
                        c.V1 = c.V1 + 25072u;
                        c.V0 = c.A1 << 2;
                        c.V0 = c.V0 + c.A1;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.V1;
                        c.A2 = m.ReadU32(c.V0 + 0x28u);
                    }
                    // 0x800AD984 + 1620·A0 is the same entry as the one tested above.
                    c.V0 = c.A1 << 3;
                    c.V0 = c.V0 - c.A1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.A1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.A0 = 0x800B0000u;
                    c.A0 = c.A0 - 9852u;
                    c.A0 = c.V1 + c.A0;
                    c.A1 = c.SP + 24u;
                    c.A3 = 0u;
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.RA = 0x8011258Cu;
                    func_8007FB10(c, m);
                    c.S2 = 0u;
                    c.V0 = 0x800B0000u;
                    c.S4 = c.V0 - 3352u;
                    // S2 counts 0..9, S4 is the base of the 64-byte record table, and S3 is the
                    // value 100 for fields 0x26–0x2A.
                    c.S3 = 100u;
                    do
                    {
                        c.RA = 0x801125A4u;
                        func_8003246C(c, m);
                        // A3 = (r & 127) − 64, in −64..63; the fifth argument is −(r & 7), in
                        // −7..0, and the sixth is (r & 127) − 64. A0 and A2 take the buffer values
                        // at SP+32 and SP+36 without offset, and A1 = 0.
                        c.S1 = c.V0 & 127u;
                        c.S1 = c.S1 - 64u;
                        c.RA = 0x801125B0u;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 7u;
                        c.S0 = 0u - c.S0;
                        c.RA = 0x801125BCu;
                        func_8003246C(c, m);
                        c.A1 = 0u;
                        c.A3 = c.S1;
                        c.V0 = c.V0 & 127u;
                        c.A0 = (uint)((int)(short)m.ReadU16(c.SP + 32u));
                        c.A2 = (uint)((int)(short)m.ReadU16(c.SP + 36u));
                        c.V0 = c.V0 - 64u;
                        m.WriteU32(c.SP + 16u, c.S0);
                        m.WriteU32(c.SP + 20u, c.V0);
                        c.RA = 0x801125E0u;
                        func_8004431C(c, m);
                        c.V0 = 0x800B0000u;
                        // This is the same slot check as in the other methods: −1 leaves no record
                        // to update.
                        c.V1 = m.ReadU32(c.V0 - 20056u);
                        c.V0 = uint.MaxValue;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = c.V1 << 6;
                        }
                        else
                        {
                            c.V0 = c.V1 << 6;
                            c.V0 = c.V0 + c.S4;
                            m.WriteU16(c.V0 + 0x26u, (ushort)(c.S3 & 0xFFFF));
                            m.WriteU16(c.V0 + 0x28u, (ushort)(c.S3 & 0xFFFF));
                            m.WriteU16(c.V0 + 0x2Au, (ushort)(c.S3 & 0xFFFF));
                        }
                        c.S2 = c.S2 + 1u;
                        // There are ten passes; the signed compare fails once S2 reaches 10.
                        c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
                    } while (c.V0 != 0u);
                }
            }
            // The epilogue restores from the 0x70 frame on both the skip path and the loop path.
            c.RA = m.ReadU32(c.SP + 0x6Cu);
            c.S4 = m.ReadU32(c.SP + 0x68u);
            c.S3 = m.ReadU32(c.SP + 0x64u);
            c.S2 = m.ReadU32(c.SP + 0x60u);
            c.S1 = m.ReadU32(c.SP + 0x5Cu);
            c.S0 = m.ReadU32(c.SP + 0x58u);
            c.SP = c.SP + 0x70u;
        }
    }
}
