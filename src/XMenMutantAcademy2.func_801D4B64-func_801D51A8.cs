/*
 * Keeps a two-slot selection in shared memory and moves it through a small state machine, using a
 * CPU register context where A0–A3 carry arguments and V0 returns results. ptr_801D4DD0 finds the
 * slot whose word at 0x800A2034 + 4*i equals 2, stores that index at 0x801DF164 and sets state[i]
 * at 0x801DE494 + 4*i to 1. ptr_801D4E68 then reads flag bits from the 20-byte-stride table at
 * 0x801DE548 for that index and either resets everything through func_801D4DA8 or sets state 6 and
 * runs func_801D51A8. ptr_801D4FB4 and func_801D500C read the same stored index, so ptr_801D4DD0
 * must set it before they run.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;


namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Loads the word at 0x800A2028, which func_801D4D3C fills. When it is zero, both pointers
        /// at 0x801F75D8 and 0x801F75DC are set to 0x801E0918; otherwise func_801D4A40 runs
        /// instead. Either way, whatever 0x801F75DC holds afterwards is passed in A0 to
        /// func_801D4534.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4B64(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4B64);
            c.V0 = 0x800A0000;
            c.V0 = m.ReadU32(c.V0 + 8232u);
            // Reserves a 24-byte frame and keeps RA at SP+16, because the calls below overwrite
            // RA.
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            if (c.V0 == 0)
            {
                c.V0 = 0x801F0000;
                c.V1 = 0x801E0000;
                c.V1 = c.V1 + 2328u;
                m.WriteU32(c.V0 + 30172u, c.V1);
                c.V0 = 0x801F0000;
                m.WriteU32(c.V0 + 30168u, c.V1);
                c.V0 = 0x801F0000;
            }
            else
            {
                c.RA = 0x801D4B80;
                func_801D4A40(c, m);
                c.V0 = 0x801F0000;
            }
            c.A0 = m.ReadU32(c.V0 + 30172u);
            c.RA = 0x801D4BB0;
            func_801D4534(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Returns in V0 the index of the first slot word equal to 2, where index 0 is at
        /// 0x800A2034 and index 1 at 0x800A2038, or 0xFFFFFFFF if neither matches. Example: with
        /// slots {3, 2} the first test fails, V1 becomes 1, the second test matches, and V0 = 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4BC0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4BC0);
            c.A1 = 0xFFFFFFFF;
            c.V1 = 0;
            c.A2 = 2;
            c.V0 = 0x800A0000;
            c.A0 = c.V0 + 8220u;
            while (true)
            {
                c.V0 = m.ReadU32(c.A0 + 24u);
                if (c.V0 == c.A2)
                {
                    c.A1 = c.V1;
                    break;
                }
                c.V1 = c.V1 + 1u;
                // The signed compare against 2 limits the scan to the two slots.
                c.V0 = (int)c.V1 < 2 ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.A0 = c.A0 + 4u;
                    break;
                }
                c.A0 = c.A0 + 4u;
            }
            c.V0 = c.A1;
        }

        /// <summary>
        /// Sets slot words to 2. When A0 is 2, both slots get 2; for any other A0, only the word at
        /// 0x800A2034 + 4*A0 does. Example: A0 = 1 writes 2 to 0x800A2038 and leaves 0x800A2034
        /// alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4C04(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4C04);
            c.A1 = 2;
            c.V1 = 0x800A0000;
            if (c.A0 == c.A1)
            {
                c.A0 = c.A1;
                c.V1 = 1;
                c.V0 = 0x800A0000;
                c.V0 = c.V0 + 8220u;
                c.V0 = c.V0 + 4u;
                // Walks down from slot 1 to slot 0. V1 counts 1, then 0, then -1, which ends the
                // loop after exactly two writes.
                while (true)
                {
                    m.WriteU32(c.V0 + 24u, c.A0);
                    c.V1 = c.V1 - 1u;
                    if ((int)c.V1 < 0)
                    {
                        break;
                    }
                    c.V0 = c.V0 - 4u;
                }
                c.V0 = c.V0 - 4u;
                return;
            }
            c.V1 = c.V1 + 8220u;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.V0 + 24u, c.A1);
        }

        /// <summary>
        /// Writes A0 into both slot words, slot 1 first and slot 0 second. V0 is left at 0x800A2018
        /// and carries no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4C50(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4C50);
            c.V1 = 1;
            c.V0 = 0x800A0000;
            c.V0 = c.V0 + 8220u;
            c.V0 = c.V0 + 4u;
            while (true)
            {
                m.WriteU32(c.V0 + 24u, c.A0);
                c.V1 = c.V1 - 1u;
                if ((int)c.V1 < 0)
                {
                    break;
                }
                c.V0 = c.V0 - 4u;
            }
            c.V0 = c.V0 - 4u;
        }

        /// <summary>
        /// Sets the words at 0x801DE59C and 0x801DE4A8 from the first table entry at 0x801DE548 and
        /// the two slot words. An entry value of 2 clears 0x801DE59C, and a value of 0 sets it to 1
        /// with code 185. Otherwise, -1 at 0x801DE54C with slot 0 equal to 2 gives 187, and failing
        /// that, -1 at 0x801DE550 with slot 1 equal to 2 gives 188. If none of these hold, nothing
        /// is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4C78(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4C78);
            c.V0 = 0x801E0000;
            // V1 keeps the entry address so that its fields at +4 and +8 can be read further down.
            c.V1 = c.V0 - 6840u;
            c.V0 = m.ReadU32(c.V0 - 6840u);
            c.A0 = 2;
            if (c.V0 == c.A0)
            {
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 - 6756u, 0);
                return;
            }
            if (c.V0 == 0)
            {
                c.V0 = 0xFFFFFFFF;
                c.V1 = 0x801E0000;
                c.V0 = 1;
                m.WriteU32(c.V1 - 6756u, c.V0);
                c.V1 = 0x801E0000;
                c.V0 = 185;
                m.WriteU32(c.V1 - 7000u, c.V0);
                return;
            }
            c.V0 = 0xFFFFFFFF;
            c.V1 = m.ReadU32(c.V1 + 4u);
            if (c.V1 == c.V0)
            {
                c.V0 = 0x801E0000;
                c.V0 = 0x800A0000;
                // 0x800A2034 is slot 0 of the pair scanned by func_801D4BC0.
                c.V0 = m.ReadU32(c.V0 + 8244u);
                if (c.V0 == c.A0)
                {
                    c.V0 = 0x801E0000;
                    c.V1 = 0x801E0000;
                    c.V0 = 1;
                    m.WriteU32(c.V1 - 6756u, c.V0);
                    c.V1 = 0x801E0000;
                    c.V0 = 187;
                    m.WriteU32(c.V1 - 7000u, c.V0);
                    return;
                }
            }
            c.V0 = 0x801E0000;
            c.V1 = m.ReadU32(c.V0 - 6832u);
            c.V0 = 0xFFFFFFFF;
            // Returns here without writing anything.
            if (c.V1 != c.V0)
            {
                c.V0 = 0x800A0000;
                return;
            }
            c.V0 = 0x800A0000;
            // 0x800A2038 is slot 1 of the pair.
            c.V1 = m.ReadU32(c.V0 + 8248u);
            c.V0 = 2;
            if (c.V1 != c.V0)
            {
                c.V1 = 0x801E0000;
                return;
            }
            c.V1 = 0x801E0000;
            c.V0 = 1;
            m.WriteU32(c.V1 - 6756u, c.V0);
            c.V1 = 0x801E0000;
            c.V0 = 188;
            m.WriteU32(c.V1 - 7000u, c.V0);
        }

        /// <summary>
        /// Commits the current index i from 0x801DF164. It copies the word at 0x801DF168 to
        /// 0x800A2028, writes 2 to slot i and 3 to the other slot, and stores a value looked up
        /// through two tables at 0x800A2060 + 4*i. Example: i = 1 gives slot 1 = 2 and slot 0 = 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4D3C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4D3C);
            c.V0 = 0x801E0000;
            c.A0 = 0x800A0000;
            c.V1 = 0x801E0000;
            c.A0 = c.A0 + 8220u;
            c.V0 = m.ReadU32(c.V0 - 3740u);
            c.V1 = m.ReadU32(c.V1 - 3736u);
            c.A1 = c.V0 << 2;
            c.A2 = c.A1 + c.A0;
            m.WriteU32(c.A0 + 12u, c.V1);
            c.V1 = 2;
            // (i < 1) shifted left by 2 is the byte offset of the other slot: i = 0 gives 4 (slot
            // 1), and any other i gives 0 (slot 0).
            c.V0 = c.V0 < 1u ? 1u : 0u;
            c.V0 = c.V0 << (int)(c.V1 & 31);
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.A2 + 24u, c.V1);
            c.V1 = 3;
            m.WriteU32(c.V0 + 24u, c.V1);
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 21948u;
            c.A1 = c.A1 + c.V0;
            c.V1 = 0x801E0000;
            // Reads entry i of the word table at 0x800AAA44, then uses that word as an index into
            // the word table at 0x801DE4B4; the result is stored at 0x800A2060 + 4*i.
            c.V0 = m.ReadU32(c.A1);
            c.V1 = c.V1 - 6988u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0);
            m.WriteU32(c.A2 + 68u, c.V0);
        }

        /// <summary>
        /// Resets the shared state: both state words at 0x801DE494 and 0x801DE498 go to 0, the
        /// current index at 0x801DF164 to 0xFFFFFFFF, and the byte at 0x801F8C14 to 0. ptr_801D4DD0
        /// is what sets that byte to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4DA8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4DA8);
            c.V0 = 0x801E0000;
            m.WriteU32(c.V0 - 7020u, 0);
            c.V0 = c.V0 - 7020u;
            c.V1 = 0x801E0000;
            m.WriteU32(c.V0 + 4u, 0);
            c.V0 = 0xFFFFFFFF;
            m.WriteU32(c.V1 - 3740u, c.V0);
            c.V0 = 0x80200000;
            m.WriteU8(c.V0 - 29676u, 0);
        }

        /// <summary>
        /// Starts a selection for the object in A0. The index from func_801D4BC0 becomes the
        /// current index, the object's byte at +21 is cleared, state[i] becomes 1, the byte at
        /// 0x801F8C14 becomes 1, and func_801D4480 is called with A0 = 13.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D4DD0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4DD0);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.RA);
            // S0 keeps the object pointer across the call. S0's own previous value is saved at
            // SP+16 and restored at the end.
            c.S0 = c.A0;
            c.RA = 0x801D4DE4;
            func_801D4BC0(c, m);
            c.A2 = 0;
            c.V1 = 0x800B0000;
            c.A1 = c.V1 - 21948u;
            c.A0 = 0x801E0000;
            // The index is stored first and then reread just below, so the state write uses the
            // value now held at 0x801DF164.
            m.WriteU32(c.A0 - 3740u, c.V0);
            c.V0 = 0x801F0000;
            c.V1 = 0x801E0000;
            m.WriteU8(c.S0 + 21u, 0);
            // A3 is the pointer at 0x801F75D8 that func_801D4B64 sets up.
            c.A3 = m.ReadU32(c.V0 + 30168u);
            c.V0 = m.ReadU32(c.A0 - 3740u);
            c.V1 = c.V1 - 7020u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = 1;
            m.WriteU32(c.V0, c.V1);
            // A3 does not change inside the loop, so the same byte at A3+47 is tested twice. When
            // that byte is zero, both words of the table at 0x800AAA44 are cleared; otherwise
            // neither is.
            while (true)
            {
                c.V0 = m.ReadU8(c.A3 + 47u);
                if (c.V0 == 0)
                {
                    m.WriteU32(c.A1, 0);
                }
                c.A2 = c.A2 + 1u;
                c.V0 = (int)c.A2 < 2 ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A1 = c.A1 + 4u;
            }
            c.A1 = c.A1 + 4u;
            c.V1 = 0x80200000;
            c.V0 = 1;
            c.A0 = 13;
            m.WriteU8(c.V1 - 29676u, (byte)c.V0);
            c.RA = 0x801D4E58;
            func_801D4480(c, m);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Advances the state of the current index i, and does nothing when the signed word at
        /// 0x801DEB3C is above zero. In state 6, it calls func_801D534C and, if 0x801DE48C is zero,
        /// commits with func_801D4D3C. In any other state, it calls func_801CFED0 and func_801D0074
        /// with i and then tests flag word S2. Bit 4 with bits 5–7 clear fetches a new pointer via
        /// func_801D4B10, calls func_801D4480 with 11 and resets. Any of bits 5–7 defers to
        /// func_801D01D4 and, on a nonzero result, enters state 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D4E68(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4E68);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 36u, c.S5);
            c.V0 = 0x801E0000;
            c.V1 = 0x801E0000;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = m.ReadU32(c.V0 - 3740u);
            c.V1 = c.V1 - 6840u;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            // S1 = 4*i indexes the word arrays, and 5*4*i = 20*i is the table stride, so the flags
            // are read from 0x801DE548 + 20*i + 36. Example: i = 1 reads 0x801DE580.
            c.S1 = c.S0 << 2;
            c.V0 = c.S1 + c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = 0x801E0000;
            c.V1 = m.ReadU32(c.V1 - 5316u);
            c.S2 = m.ReadU32(c.V0 + 36u);
            c.S5 = c.A0;
            // The test is signed, so both zero and negative values proceed.
            if ((int)c.V1 <= 0)
            {
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 - 6996u, 0);
                c.V0 = 0x801E0000;
                c.V0 = c.V0 - 7020u;
                // S3 keeps the address of state[i] for the later store, and S4 holds 6 for both
                // the compare and that store.
                c.S3 = c.S1 + c.V0;
                c.V0 = m.ReadU32(c.S3);
                c.S4 = 6;
                if (c.V0 == c.S4)
                {
                    c.RA = 0x801D4EE8;
                    func_801D534C(c, m);
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 - 7028u);
                    if (c.V0 == 0)
                    {
                        c.RA = 0x801D4F04;
                        func_801D4D3C(c, m);
                    }
                }
                else
                {
                    c.A0 = c.S0;
                    c.RA = 0x801D4F14;
                    func_801CFED0(c, m);
                    c.A0 = c.S0;
                    c.RA = 0x801D4F1C;
                    func_801D0074(c, m);
                    // The mask 224 covers bits 5, 6 and 7.
                    c.V0 = c.S2 & 224u;
                    if (c.V0 == 0)
                    {
                        c.V0 = c.S2 & 16u;
                        if (c.V0 != 0)
                        {
                            // The byte at +46 of the object passed in A0 is the argument to
                            // func_801D4B10; its V0 result replaces the pointer at 0x801F75DC.
                            c.A0 = m.ReadU8(c.S5 + 46u);
                            c.RA = 0x801D4F78;
                            func_801D4B10(c, m);
                            c.A0 = 11;
                            c.V1 = 0x801F0000;
                            m.WriteU32(c.V1 + 30172u, c.V0);
                            c.RA = 0x801D4F88;
                            func_801D4480(c, m);
                            c.RA = 0x801D4F90;
                            func_801D4DA8(c, m);
                        }
                    }
                    else
                    {
                        // This bit-4 result goes into V0, but func_801D01D4 returns its own V0,
                        // and that return value is what the branch tests.
                        c.V0 = c.S2 & 16u;
                        c.A0 = c.S0;
                        c.RA = 0x801D4F30;
                        func_801D01D4(c, m);
                        if (c.V0 == 0)
                        {
                            c.V0 = 0x800B0000;
                        }
                        else
                        {
                            c.V0 = 0x800B0000;
                            c.V0 = c.V0 - 21948u;
                            c.V0 = c.S1 + c.V0;
                            c.V0 = m.ReadU32(c.V0);
                            c.V1 = 0x801E0000;
                            // Stores 1 at 0x801DF16C when the signed entry 0x800AAA44[i] is 16 or
                            // more, and 0 when it is below 16. func_801D51A8 reads this flag.
                            // Example: 20 gives 1, 15 gives 0.
                            c.V0 = (int)c.V0 < 16 ? 1u : 0u;
                            c.V0 = c.V0 ^ 1u;
                            m.WriteU32(c.V1 - 3732u, c.V0);
                            // Setting state 6 before calling func_801D51A8 means ptr_801D4FB4 and
                            // the next call here both take the state-6 path.
                            m.WriteU32(c.S3, c.S4);
                            c.RA = 0x801D4F5C;
                            func_801D51A8(c, m);
                        }
                    }
                }
            }
            // Every path, including the early skip when 0x801DEB3C is positive, reaches this
            // restore of RA and S0–S5.
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
        }

        /// <summary>
        /// Calls func_801D54C8 only while state[i] is 6 and the signed byte at 0x801DEB18 is
        /// nonzero. That byte is the first byte of the block func_801D51A8 copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D4FB4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4FB4);
            c.SP = c.SP - 24u;
            c.V0 = 0x801E0000;
            c.V1 = 0x801E0000;
            c.V0 = m.ReadU32(c.V0 - 3740u);
            c.V1 = c.V1 - 7020u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = m.ReadU32(c.V0);
            c.V0 = 6;
            if (c.V1 != c.V0)
            {
                c.V0 = 0x801E0000;
            }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = (uint)(sbyte)m.ReadU8(c.V0 - 5352u);
                if (c.V0 != 0)
                {
                    c.RA = 0x801D4FFC;
                    func_801D54C8(c, m);
                }
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Chooses two values for the other index j (1 when i is 0, else 0) and stores them at
        /// 0x800A2060 + 4*j and 0x800A2068 + 4*j. The first value comes from the low four bits of
        /// word +32 of table entry i. The second comes from bits 5–7 of word +36 together with bit
        /// 13 of word +32, checked by func_801CFDC0 and func_800511F8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D500C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D500C);
            c.SP = c.SP - 32u;
            c.V0 = 0x801E0000;
            c.V1 = 0x801E0000;
            c.A0 = m.ReadU32(c.V0 - 3740u);
            c.V1 = c.V1 - 6840u;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            // S2 = 1 only when i = 0, so S2 names the other slot.
            c.S2 = c.A0 < 1u ? 1u : 0u;
            c.A2 = m.ReadU32(c.V0 + 32u);
            c.A1 = m.ReadU32(c.V0 + 36u);
            c.V1 = c.A2 & 15u;
            // Subtracting 1 makes nibble 0 wrap to 0xFFFFFFFF, so one unsigned compare against 13
            // accepts only nibbles 1 to 13; nibbles 0, 14 and 15 give S1 = 0.
            c.A0 = c.V1 - 1u;
            c.V1 = c.A0 < 13u ? 1u : 0u;
            c.V0 = 0x801D0000;
            if (c.V1 == 0)
            {
                c.S1 = 0;
            }
            else
            {
                // The word at 0x801CAC14 + 4*(nibble - 1) is a code address, and each listed
                // address maps to a fixed S1. Any other address goes to Dispatcher.Call, which
                // ends this method without storing either value.
                c.V0 = c.V0 - 21484u;
                c.V1 = c.A0 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                switch (c.V0)
                {
                    case 0x801D507C: c.S1 = 1; break;
                    case 0x801D5084: c.S1 = 2; break;
                    case 0x801D508C: c.S1 = 3; break;
                    case 0x801D5094: c.S1 = 4; break;
                    case 0x801D509C: c.S1 = 5; break;
                    case 0x801D50A4: c.S1 = 6; break;
                    case 0x801D50AC: c.S1 = 7; break;
                    case 0x801D50B4: c.S1 = 8; break;
                    case 0x801D50BC: c.S1 = 9; break;
                    case 0x801D50C4: c.S1 = 13; break;
                    case 0x801D50CC: c.S1 = 14; break;
                    case 0x801D50D4: c.S1 = 0; break;
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            // S0 stays 0xFFFFFFFF when none of bits 5, 6 and 7 of A1 is set. Bit 6 takes priority
            // over bit 7, which takes priority over bit 5.
            c.S0 = 0xFFFFFFFF;
            if ((c.A2 & 8192u) == 0)
            {
                if ((c.A1 & 64u) != 0)
                {
                    // Without bit 13, bit 6 selects the other index itself; with bit 13 set, the
                    // choices become 2, 3 and 4. Example: i = 1 with bit 13 clear and bit 6 set
                    // gives S0 = 0.
                    c.S0 = c.S2;
                }
                else if ((c.A1 & 128u) != 0)
                {
                    c.S0 = 0;
                }
                else if ((c.A1 & 32u) != 0)
                {
                    c.S0 = 1;
                }
            }
            else
            {
                if ((c.A1 & 64u) != 0)
                {
                    c.S0 = 2;
                }
                else if ((c.A1 & 128u) != 0)
                {
                    c.S0 = 3;
                }
                else if ((c.A1 & 32u) != 0)
                {
                    c.S0 = 4;
                }
            }
            c.V0 = 0xFFFFFFFF;
            bool accepted = false;
            c.A0 = c.S1;
            // The choice is accepted only when func_801CFDC0(S1, S0) returns zero and
            // func_800511F8(S1, S0) returns nonzero. Every other outcome, including no choice at
            // all, falls back to S0 = S2.
            if (c.S0 != c.V0)
            {
                c.A1 = c.S0;
                c.RA = 0x801D515C;
                func_801CFDC0(c, m);
                c.A0 = c.S1;
                if (c.V0 == 0)
                {
                    c.A1 = c.S0;
                    c.RA = 0x801D516C;
                    func_800511F8(c, m);
                    accepted = c.V0 != 0;
                }
            }
            if (!accepted)
            {
                c.S0 = c.S2;
            }
            c.V1 = 0x800A0000;
            c.V1 = c.V1 + 8220u;
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.V1;
            // Offsets 68 and 76 from 0x800A201C give the addresses 0x800A2060 + 4*j and 0x800A2068
            // + 4*j.
            m.WriteU32(c.V0 + 68u, c.S1);
            m.WriteU32(c.V0 + 76u, c.S0);
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Sets up values once state 6 is entered. It fills the 12-byte block at 0x801DEB18 from
        /// one of two 12-byte templates, at 0x801CAC48 and 0x801CAC54. It sets halfwords around
        /// 0x801DF744 from the flag at 0x801DF16C and from the current index, and clears the byte
        /// at 0x801F8C14. func_801D3A24 is called between the two groups of halfword writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D51A8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D51A8);
            c.SP = c.SP - 56u;
            c.V0 = 0x801D0000;
            m.WriteU32(c.SP + 48u, c.RA);
            c.T1 = c.V0 - 21432u;
            // Each left/right pair moves one 4-byte word without needing alignment; three pairs
            // copy a template to SP+16..27.
            c.A2 = m.ReadWordLeft(c.A2, c.T1 + 3u);
            c.A2 = m.ReadWordRight(c.A2, c.T1);
            c.A3 = m.ReadWordLeft(c.A3, c.T1 + 7u);
            c.A3 = m.ReadWordRight(c.A3, c.T1 + 4u);
            c.T0 = m.ReadWordLeft(c.T0, c.T1 + 11u);
            c.T0 = m.ReadWordRight(c.T0, c.T1 + 8u);
            m.WriteWordLeft(c.SP + 19u, c.A2);
            m.WriteWordRight(c.SP + 16u, c.A2);
            m.WriteWordLeft(c.SP + 23u, c.A3);
            m.WriteWordRight(c.SP + 20u, c.A3);
            m.WriteWordLeft(c.SP + 27u, c.T0);
            m.WriteWordRight(c.SP + 24u, c.T0);
            c.V0 = 0x801E0000;
            // V1 holds the flag written by ptr_801D4E68 across the second template copy, which
            // does not touch V1.
            c.V1 = m.ReadU32(c.V0 - 3732u);
            c.V0 = 0x801D0000;
            c.T1 = c.V0 - 21420u;
            c.A2 = m.ReadWordLeft(c.A2, c.T1 + 3u);
            c.A2 = m.ReadWordRight(c.A2, c.T1);
            c.A3 = m.ReadWordLeft(c.A3, c.T1 + 7u);
            c.A3 = m.ReadWordRight(c.A3, c.T1 + 4u);
            c.T0 = m.ReadWordLeft(c.T0, c.T1 + 11u);
            c.T0 = m.ReadWordRight(c.T0, c.T1 + 8u);
            m.WriteWordLeft(c.SP + 35u, c.A2);
            m.WriteWordRight(c.SP + 32u, c.A2);
            m.WriteWordLeft(c.SP + 39u, c.A3);
            m.WriteWordRight(c.SP + 36u, c.A3);
            m.WriteWordLeft(c.SP + 43u, c.T0);
            m.WriteWordRight(c.SP + 40u, c.T0);
            c.V0 = 0x801E0000;
            // Flag 0 stores halfword 0 at 0x801DF74E and 175 at 0x801DF754; flag 1 stores 1 and
            // 172.
            if (c.V1 == 0)
            {
                c.V0 = c.V0 - 2236u;
                c.V1 = 175;
                m.WriteU16(c.V0 + 10u, 0);
            }
            else
            {
                c.V0 = c.V0 - 2236u;
                c.V1 = 1;
                m.WriteU16(c.V0 + 10u, (ushort)c.V1);
                c.V1 = 172;
            }
            m.WriteU16(c.V0 + 16u, (ushort)c.V1);
            c.V0 = 0x80200000;
            c.A0 = c.V0 - 29680u;
            c.V0 = 0x801E0000;
            // 0x801F8C10 + 4 is the same byte that ptr_801D4DD0 sets to 1.
            m.WriteU8(c.A0 + 4u, 0);
            // Reads back the halfword just written at 0x801DF754, so 0x801DF734 receives the same
            // 175 or 172.
            c.V1 = m.ReadU16(c.V0 - 2220u);
            c.V0 = 0x801E0000;
            m.WriteU16(c.V0 - 2252u, (ushort)c.V1);
            c.V1 = 0x801E0000;
            c.V0 = 0x801E0000;
            c.V0 = m.ReadU32(c.V0 - 3740u);
            c.A1 = c.V1 - 5352u;
            c.T1 = c.V1 - 5352u;
            // Index 0 selects the template saved from 0x801CAC48; any other index selects the one
            // from 0x801CAC54.
            if (c.V0 == 0)
            {
                c.A2 = m.ReadWordLeft(c.A2, c.SP + 19u);
                c.A2 = m.ReadWordRight(c.A2, c.SP + 16u);
                c.A3 = m.ReadWordLeft(c.A3, c.SP + 23u);
                c.A3 = m.ReadWordRight(c.A3, c.SP + 20u);
                c.T0 = m.ReadWordLeft(c.T0, c.SP + 27u);
                c.T0 = m.ReadWordRight(c.T0, c.SP + 24u);
            }
            else
            {
                c.A2 = m.ReadWordLeft(c.A2, c.SP + 35u);
                c.A2 = m.ReadWordRight(c.A2, c.SP + 32u);
                c.A3 = m.ReadWordLeft(c.A3, c.SP + 39u);
                c.A3 = m.ReadWordRight(c.A3, c.SP + 36u);
                c.T0 = m.ReadWordLeft(c.T0, c.SP + 43u);
                c.T0 = m.ReadWordRight(c.T0, c.SP + 40u);
            }
            m.WriteWordLeft(c.T1 + 3u, c.A2);
            m.WriteWordRight(c.T1, c.A2);
            m.WriteWordLeft(c.T1 + 7u, c.A3);
            m.WriteWordRight(c.T1 + 4u, c.A3);
            m.WriteWordLeft(c.T1 + 11u, c.T0);
            m.WriteWordRight(c.T1 + 8u, c.T0);
            c.RA = 0x801D5300;
            func_801D3A24(c, m);
            c.V0 = 0x801E0000;
            // V0 is reloaded here because func_801D3A24 returns its own V0.
            c.V0 = m.ReadU32(c.V0 - 3740u);
            // Index 0 stores 118 and 34 at 0x801DF744 and 0x801DF746. Other indices store 0xFF8A
            // and 0xFFBA, which read as -118 and -70 when taken as signed 16-bit values.
            if (c.V0 == 0)
            {
                c.V0 = 0x801E0000;
                c.V1 = 118;
                m.WriteU16(c.V0 - 2236u, (ushort)c.V1);
                c.V0 = c.V0 - 2236u;
                c.V1 = 34;
            }
            else
            {
                c.V0 = 0x801E0000;
                c.V1 = 0xFFFFFF8A;
                m.WriteU16(c.V0 - 2236u, (ushort)c.V1);
                c.V0 = c.V0 - 2236u;
                c.V1 = 0xFFFFFFBA;
            }
            m.WriteU16(c.V0 + 2u, (ushort)c.V1);
            c.RA = m.ReadU32(c.SP + 48u);
            c.SP = c.SP + 56u;
        }
    }
}
