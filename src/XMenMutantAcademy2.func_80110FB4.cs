/*
 * Lays out and steps three chains of points for the object in A0, with one set of pointer lists,
 * list lengths and 8-byte position entries per index in A1, all kept in fixed memory tables. The
 * first time an index is seen, the records that func_80070444 returns are sorted into three lists
 * by their first halfword, the lengths are saved, and the leading entries are copied and shifted
 * by a position from func_80074938. Every call then places each chain's head from those entries
 * through func_8007FB10, and moves each later point to a rescaled offset from an earlier point,
 * bent toward a target when it lies near the anchor. A0, A1 and A2 are kept at SP+0x60..0x68 and
 * reloaded after each call, because the calls reuse the argument registers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static unsafe partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Arguments arrive in CpuContext registers. A0 is an object pointer; its halfwords at +0,
        /// +8, +0xC and +0x440, byte at +0x5CA and word at +0x90 are read. A1 is the index that
        /// selects every per-index table slot. A2 is passed through unchanged to several
        /// func_8007FB10 calls. A3 selects a byte and a word inside the index's slots and is passed
        /// to most helpers. Results are written only to memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80110FB4(CpuContext c, IMemory m)
        {
            // Records entry into this routine, tagged with its own address, before any register or
            // memory is changed.
            CallRing.Enter(unchecked((uint)0x80110FB4u));
            // Opens a 0x60-byte frame. Saved registers sit at SP+0x38..0x5C. Locals are the record
            // pointer at 0x18, two list lengths at 0x1C and 0x20, a target at 0x24/0x28, an anchor
            // at 0x2C/0x30 and a trailing slot offset at 0x34. SP+0x10 and 0x14 carry the fifth
            // and sixth arguments of the calls.
            c.SP = unchecked(c.SP - 0x0060u);
            m.WriteU32(unchecked(c.SP + 0x0040u), c.S2);
            // A3 is copied into S2 for most of the body because A3 itself is reused as a call
            // argument. S2 is overwritten only after the setup branch.
            c.S2 = c.A3;
            c.V1 = 0x800B0000u;
            // Seeds the word at 0x800B0000-0x51CC with 0x78. Every chain step below adds the
            // halfword at that address to a point's second component. The object's bit test near
            // the end may replace it with 0x50, and the exit writes 0x28.
            c.V0 = 0x00000078u;
            c.T4 = c.A1;
            // A0, A1 and A2 are stored just above the frame so that they survive the calls. Every
            // later use reloads them from SP+0x60, 0x64 and 0x68 rather than trusting the
            // registers.
            m.WriteU32(unchecked(c.SP + 0x0060u), c.A0);
            m.WriteU32(unchecked(c.SP + 0x0064u), c.A1);
            // S1 becomes (index+1)*5, and shifting it by 3 gives a 40-byte stride. The byte set to
            // 1 is 0x800F0BD0 + (index+1)*40 + A3. Example: index 2 and A3 = 3 give S1 = 15 and
            // the byte 0x800F0BD0 + 120 + 3. S1 is reused further on with a 160-byte stride.
            c.A0 = unchecked(c.T4 + 0x00000001u);
            m.WriteU32(unchecked(c.V1 - 0x000051CCu), c.V0);
            c.V1 = 0x800F0000u;
            c.V1 = unchecked(c.V1 + 0x00000BD0u);
            c.V0 = unchecked(c.A0 << 2);
            m.WriteU32(unchecked(c.SP + 0x003Cu), c.S1);
            c.S1 = unchecked(c.V0 + c.A0);
            c.V0 = unchecked(c.S1 << 3);
            c.V0 = unchecked(c.S2 + c.V0);
            c.V0 = unchecked(c.V0 + c.V1);
            c.V1 = 0x00000001u;
            m.WriteU32(unchecked(c.SP + 0x005Cu), c.RA);
            m.WriteU32(unchecked(c.SP + 0x0058u), c.FP);
            m.WriteU32(unchecked(c.SP + 0x0054u), c.S7);
            m.WriteU32(unchecked(c.SP + 0x0050u), c.S6);
            m.WriteU32(unchecked(c.SP + 0x004Cu), c.S5);
            m.WriteU32(unchecked(c.SP + 0x0048u), c.S4);
            m.WriteU32(unchecked(c.SP + 0x0044u), c.S3);
            m.WriteU32(unchecked(c.SP + 0x0038u), c.S0);
            m.WriteU32(unchecked(c.SP + 0x0068u), c.A2);
            m.WriteU8(c.V0, unchecked((byte)c.V1));
            c.V0 = 0x800C0000u;
            c.V0 = unchecked(c.V0 + 0x000062A8u);
            // V1 = index*4 indexes three parallel word tables. From them, FP, the slot at SP+0x20
            // and the slot at SP+0x1C receive the lengths saved for this index by an earlier
            // setup. The setup branch zeroes these three values and writes them back, so a later
            // call that skips setup sees the lengths it stored.
            c.V1 = unchecked(c.T4 << 2);
            c.V0 = unchecked(c.V1 + c.V0);
            c.FP = m.ReadU32(c.V0);
            c.V0 = 0x800B0000u;
            c.V0 = unchecked(c.V0 + 0x00007730u);
            c.V0 = unchecked(c.V1 + c.V0);
            c.V0 = m.ReadU32(c.V0);
            c.T7 = m.ReadU32(unchecked(c.SP + 0x0060u));
            m.WriteU32(unchecked(c.SP + 0x0020u), c.V0);
            c.V0 = 0x800D0000u;
            c.V0 = unchecked(c.V0 - 0x00007560u);
            c.V1 = unchecked(c.V1 + c.V0);
            c.V1 = m.ReadU32(c.V1);
            m.WriteU32(unchecked(c.SP + 0x001Cu), c.V1);
            // The byte at object+0x5CA picks a helper. The value 1 calls func_80047960, and 0
            // calls func_800479BC; both get the object and the saved A3. The byte is read again
            // after the first call, so if that call leaves it at 0, both helpers run. Any other
            // value runs neither.
            c.V1 = (uint)m.ReadU8(unchecked(c.T7 + 0x000005CAu));
            c.V0 = 0x00000001u;
            c.A0 = c.T7;
            if (c.V1 == c.V0)
            {
                c.A1 = c.S2;
                c.RA = 0x80111084u;
                func_80047960(c, m);
            }
            c.T8 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.V0 = (uint)m.ReadU8(unchecked(c.T8 + 0x000005CAu));
            c.S0 = 0x800D0000u;
            if (c.V0 == 0x00000000u)
            {
                c.A0 = c.T8;
                c.A1 = c.S2;
                c.RA = 0x801110A8u;
                func_800479BC(c, m);
                c.S0 = 0x800D0000u;
            }
            // 0x800D4DE0 is a shared result buffer. After each func_8007FB10 call, its signed
            // halfwords at +8, +0xA and +0xC are read as the result. This call passes the object,
            // the kept A2, A3 = 0 and stack arguments 0 and 0x3E8.
            c.S0 = unchecked(c.S0 + 0x00004DE0u);
            c.A1 = c.S0;
            c.A3 = 0x00000000u;
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.A2 = m.ReadU32(unchecked(c.SP + 0x0068u));
            c.V0 = 0x000003E8u;
            m.WriteU32(unchecked(c.SP + 0x0010u), 0x00000000u);
            m.WriteU32(unchecked(c.SP + 0x0014u), c.V0);
            c.RA = 0x801110D0u;
            func_8007FB10(c, m);
            // ratan2 receives two differences: the buffer's halfword at +8 minus the object's at
            // +8 in A0, and the same at +0xC in A1.
            c.V1 = (uint)(short)m.ReadU16(unchecked(c.S0 + 0x00000008u));
            c.T9 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.S0 + 0x0000000Cu));
            c.A0 = (uint)(short)m.ReadU16(unchecked(c.T9 + 0x00000008u));
            c.A1 = (uint)(short)m.ReadU16(unchecked(c.T9 + 0x0000000Cu));
            c.A0 = unchecked(c.V1 - c.A0);
            c.A1 = unchecked(c.V0 - c.A1);
            c.RA = 0x801110F0u;
            ratan2(c, m);
            c.V1 = 0x800D0000u;
            // The low 16 bits of ratan2's result are stored at buffer+0x10. Its sign-extended
            // value goes to func_80036ABC in A0, with the halfword at 0x800D6EA8 in A1.
            c.A0 = unchecked(c.V0 << 16);
            c.A1 = (uint)(short)m.ReadU16(unchecked(c.V1 + 0x00006EA8u));
            c.A0 = unchecked((uint)((int)c.A0 >> 16));
            m.WriteU16(unchecked(c.S0 + 0x00000010u), unchecked((ushort)c.V0));
            c.RA = 0x80111108u;
            func_80036ABC(c, m);
            // Takes the absolute value of func_80036ABC's result and compares it with 0x400. A
            // smaller value selects -25 (0xFFFFFFE7) and a larger one selects 25.
            if ((int)c.V0 < 0) c.V0 = unchecked(0x00000000u - c.V0);
            c.V0 = unchecked((uint)((int)c.V0 < 0x00000400 ? 1 : 0));
            c.A0 = 0x800D0000u;
            // Both branches compute the same address, 0x800C81F0 + A3*4 + (index+1)*160, and
            // differ only in the stored value. Example: index 0 and A3 = 1 give 0x800C81F0 + 4 +
            // 160 = 0x800C8294.
            if (c.V0 == 0x00000000u)
            {
                c.A0 = unchecked(c.A0 - 0x00007E10u);
                c.V0 = unchecked(c.S2 << 2);
                c.V1 = unchecked(c.S1 << 5);
                c.V0 = unchecked(c.V0 + c.V1);
                c.V0 = unchecked(c.V0 + c.A0);
                c.V1 = 0x00000019u;
            }
            else
            {
                c.A0 = unchecked(c.A0 - 0x00007E10u);
                c.V0 = unchecked(c.S2 << 2);
                c.V1 = unchecked(c.S1 << 5);
                c.V0 = unchecked(c.V0 + c.V1);
                c.V0 = unchecked(c.V0 + c.A0);
                c.V1 = 0xFFFFFFE7u;
            }
            m.WriteU32(c.V0, c.V1);
            // func_80070444 gets the object, A3 and the address SP+0x18. Its return value in V0
            // becomes S1, the record count for setup. The word it leaves at SP+0x18 is then used
            // as a pointer to those records, which are 8 bytes apart.
            c.A1 = c.S2;
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.A2 = unchecked(c.SP + 0x0018u);
            c.RA = 0x80111168u;
            func_80070444(c, m);
            // Each index has one flag byte at 0x800AABF8 + index. When the byte is zero, it is set
            // to 1 and the setup below runs. When it is nonzero, setup is skipped and the lengths
            // loaded at entry are used. This routine never clears the byte.
            c.V1 = 0x800B0000u;
            c.T4 = m.ReadU32(unchecked(c.SP + 0x0064u));
            c.V1 = unchecked(c.V1 - 0x00005408u);
            c.A3 = unchecked(c.T4 + c.V1);
            c.V1 = (uint)m.ReadU8(c.A3);
            c.S1 = c.V0;
            if (c.V1 == 0x00000000u)
            {
                c.A1 = c.S2;
                c.S0 = 0x800D0000u;
                c.S0 = unchecked(c.S0 + 0x00004DE0u);
                c.A2 = c.S0;
                c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
                c.V0 = 0x00000001u;
                m.WriteU8(c.A3, unchecked((byte)c.V0));
                c.RA = 0x801111A8u;
                // func_80074938 gets the object, A3 and the result buffer. The buffer's halfwords
                // at +8, +0xA and +0xC are then taken as S3, T5 and T6, with T5 one less than its
                // halfword. These are the offsets added to the copied entries after sorting.
                func_80074938(c, m);
                // All three list lengths restart at zero: FP for the list at 0x800C88A0, SP+0x1C
                // for 0x800D4308 and SP+0x20 for 0x800C6090. S5 counts the records processed.
                c.FP = 0x00000000u;
                m.WriteU32(unchecked(c.SP + 0x001Cu), 0x00000000u);
                c.V0 = (uint)(short)m.ReadU16(unchecked(c.S0 + 0x0000000Au));
                c.S5 = c.FP;
                m.WriteU32(unchecked(c.SP + 0x0020u), 0x00000000u);
                c.S3 = (uint)(short)m.ReadU16(unchecked(c.S0 + 0x00000008u));
                c.T6 = (uint)(short)m.ReadU16(unchecked(c.S0 + 0x0000000Cu));
                c.T5 = unchecked(c.V0 - 0x00000001u);
                // A record's first halfword decides its list: 6 or more goes to 0x800C88A0, -6 or
                // less to 0x800D4308, and -5..5 to 0x800C6090. Each index owns 10 word slots per
                // list, so A3 = index*40 is the byte offset of its slots. T1 walks the records. A
                // count of zero or less skips sorting.
                if ((int)c.S1 > 0)
                {
                    c.V0 = 0x800D0000u;
                    c.T3 = unchecked(c.V0 - 0x00007760u);
                    c.T7 = m.ReadU32(unchecked(c.SP + 0x0064u));
                    c.T1 = m.ReadU32(unchecked(c.SP + 0x0018u));
                    c.V0 = unchecked(c.T7 << 2);
                    c.V0 = unchecked(c.V0 + c.T7);
                    c.A3 = unchecked(c.V0 << 3);
                    do
                    {
                        c.V1 = (uint)(short)m.ReadU16(c.T1);
                        c.V0 = unchecked((uint)((int)c.V1 < 0x00000006 ? 1 : 0));
                        if (c.V0 == 0x00000000u)
                        {
                            c.V0 = unchecked((uint)((int)c.V1 < -5 ? 1 : 0));
                            c.A0 = 0x00000000u;
                            if ((int)c.FP > 0)
                            {
                                // 0x2AAAAAAB is just above 2^32/6, so the high word of the product
                                // is |first halfword|/6, rounded down. The halfword is
                                // sign-extended, so its absolute value is at most 32768 and the
                                // subtracted sign term is 0. The key is the second halfword plus
                                // that quotient; e.g. first 18 and second 100 give 103.
                                c.T0 = 0x2AAA0000u;
                                c.T0 = unchecked(c.T0 | 0x0000AAABu);
                                c.V0 = c.V1;
                                if ((int)c.V0 < 0) c.V0 = unchecked(0x00000000u - c.V0);
                                unchecked { long product = (long)(int)c.V0 * (int)c.T0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                                c.A1 = c.A3;
                                c.V1 = (uint)(short)m.ReadU16(unchecked(c.T1 + 0x00000002u));
                                c.V0 = unchecked((uint)((int)c.V0 >> 31));
                                c.T4 = c.HI;
                                c.V0 = unchecked(c.T4 - c.V0);
                                c.A2 = unchecked(c.V1 + c.V0);
                                // Linear search from slot 0. It stops at the first entry whose
                                // key, computed the same way from the pointed-to record, is
                                // greater than the new key, or when the count runs out. Equal keys
                                // do not stop it, so a new record goes after entries with the same
                                // key and ties keep their arrival order.
                                while (true)
                                {
                                    c.V0 = unchecked(c.A1 + c.T3);
                                    c.V1 = m.ReadU32(c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.V1);
                                    if ((int)c.V0 < 0) c.V0 = unchecked(0x00000000u - c.V0);
                                    unchecked { long product = (long)(int)c.V0 * (int)c.T0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                                    c.V1 = (uint)(short)m.ReadU16(unchecked(c.V1 + 0x00000002u));
                                    c.V0 = unchecked((uint)((int)c.V0 >> 31));
                                    c.T4 = c.HI;
                                    c.V0 = unchecked(c.T4 - c.V0);
                                    c.V1 = unchecked(c.V1 + c.V0);
                                    c.V1 = unchecked((uint)((int)c.A2 < (int)c.V1 ? 1 : 0));
                                    if (c.V1 != 0x00000000u) break;
                                    c.A0 = unchecked(c.A0 + 0x00000001u);
                                    c.V0 = unchecked((uint)((int)c.A0 < (int)c.FP ? 1 : 0));
                                    c.A1 = unchecked(c.A1 + 0x00000004u);
                                    if (c.V0 == 0x00000000u) break;
                                }
                            }
                            // Inserts by shifting. The new record pointer is written at the found
                            // slot A0, and the displaced pointer is carried in A2 to the next slot
                            // on each step until A0 reaches the old length. The last carried value
                            // is then stored at slot A0 and the length grows by one. Example: keys
                            // [5, 9] and new key 7 stop at slot 1, giving [5, 7, 9].
                            c.V0 = unchecked(c.A0 << 2);
                            c.V0 = unchecked(c.V0 + c.A3);
                            c.V0 = unchecked(c.V0 + c.T3);
                            c.A2 = m.ReadU32(c.V0);
                            c.A0 = unchecked(c.A0 + 0x00000001u);
                            m.WriteU32(c.V0, c.T1);
                            c.V0 = unchecked((uint)((int)c.A0 < (int)c.FP ? 1 : 0));
                            if (c.V0 != 0x00000000u)
                            {
                                c.V0 = unchecked(c.A0 << 2);
                                c.A1 = unchecked(c.V0 + c.A3);
                                do
                                {
                                    c.V0 = unchecked(c.A1 + c.T3);
                                    c.A1 = unchecked(c.A1 + 0x00000004u);
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = unchecked(c.A0 + 0x00000001u);
                                    m.WriteU32(c.V0, c.A2);
                                    c.V0 = unchecked((uint)((int)c.A0 < (int)c.FP ? 1 : 0));
                                    c.A2 = c.V1;
                                } while (c.V0 != 0x00000000u);
                            }
                            c.V0 = unchecked(c.A0 << 2);
                            c.V0 = unchecked(c.V0 + c.A3);
                            c.V0 = unchecked(c.V0 + c.T3);
                            m.WriteU32(c.V0, c.A2);
                            c.FP = unchecked(c.FP + 0x00000001u);
                        }
                        else
                        {
                            // Records with a first halfword of -6 or less get the same key, and
                            // here the absolute value does matter: first -18 and second 100 give
                            // 103. Their list is at 0x800D4308 and its length lives on the stack
                            // at SP+0x1C, reloaded on every comparison.
                            c.V0 = unchecked((uint)((int)c.V1 < -5 ? 1 : 0));
                            if (c.V0 != 0x00000000u)
                            {
                                c.T7 = m.ReadU32(unchecked(c.SP + 0x001Cu));
                                c.A0 = 0x00000000u;
                                if ((int)c.T7 > 0)
                                {
                                    c.T0 = 0x2AAA0000u;
                                    c.T0 = unchecked(c.T0 | 0x0000AAABu);
                                    if ((int)c.V1 < 0) c.V1 = unchecked(0x00000000u - c.V1);
                                    unchecked { long product = (long)(int)c.V1 * (int)c.T0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                                    c.V0 = 0x800D0000u;
                                    // T2 holds this list's base so that the search can address
                                    // slot A0 as A1 + T2, with A1 starting at index*40.
                                    c.T2 = unchecked(c.V0 + 0x00004308u);
                                    c.A1 = c.A3;
                                    c.V0 = (uint)(short)m.ReadU16(unchecked(c.T1 + 0x00000002u));
                                    c.V1 = unchecked((uint)((int)c.V1 >> 31));
                                    c.T4 = c.HI;
                                    c.V1 = unchecked(c.T4 - c.V1);
                                    c.A2 = unchecked(c.V0 + c.V1);
                                    while (true)
                                    {
                                        c.V0 = unchecked(c.A1 + c.T2);
                                        c.V1 = m.ReadU32(c.V0);
                                        c.V0 = (uint)(short)m.ReadU16(c.V1);
                                        if ((int)c.V0 < 0) c.V0 = unchecked(0x00000000u - c.V0);
                                        unchecked { long product = (long)(int)c.V0 * (int)c.T0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                                        c.V1 = (uint)(short)m.ReadU16(unchecked(c.V1 + 0x00000002u));
                                        c.V0 = unchecked((uint)((int)c.V0 >> 31));
                                        c.T4 = c.HI;
                                        c.V0 = unchecked(c.T4 - c.V0);
                                        c.V1 = unchecked(c.V1 + c.V0);
                                        c.V1 = unchecked((uint)((int)c.A2 < (int)c.V1 ? 1 : 0));
                                        if (c.V1 != 0x00000000u) break;
                                        c.T7 = m.ReadU32(unchecked(c.SP + 0x001Cu));
                                        c.A0 = unchecked(c.A0 + 0x00000001u);
                                        c.V0 = unchecked((uint)((int)c.A0 < (int)c.T7 ? 1 : 0));
                                        c.A1 = unchecked(c.A1 + 0x00000004u);
                                        if (c.V0 == 0x00000000u) break;
                                    }
                                }
                                // The insertion matches the first list but uses the 0x800D4308
                                // base. The stack length at SP+0x1C is read for every bound check
                                // and is incremented in memory at the end.
                                c.V0 = 0x800D0000u;
                                c.V1 = unchecked(c.V0 + 0x00004308u);
                                c.V0 = unchecked(c.A0 << 2);
                                c.V0 = unchecked(c.V0 + c.A3);
                                c.V0 = unchecked(c.V0 + c.V1);
                                c.A2 = m.ReadU32(c.V0);
                                m.WriteU32(c.V0, c.T1);
                                c.T8 = m.ReadU32(unchecked(c.SP + 0x001Cu));
                                c.A0 = unchecked(c.A0 + 0x00000001u);
                                c.V0 = unchecked((uint)((int)c.A0 < (int)c.T8 ? 1 : 0));
                                if (c.V0 != 0x00000000u)
                                {
                                    c.V0 = unchecked(c.A0 << 2);
                                    c.T0 = c.V1;
                                    c.A1 = unchecked(c.V0 + c.A3);
                                    do
                                    {
                                        c.V0 = unchecked(c.A1 + c.T0);
                                        c.A1 = unchecked(c.A1 + 0x00000004u);
                                        c.V1 = m.ReadU32(c.V0);
                                        c.A0 = unchecked(c.A0 + 0x00000001u);
                                        m.WriteU32(c.V0, c.A2);
                                        c.T9 = m.ReadU32(unchecked(c.SP + 0x001Cu));
                                        c.V0 = unchecked((uint)((int)c.A0 < (int)c.T9 ? 1 : 0));
                                        c.A2 = c.V1;
                                    } while (c.V0 != 0x00000000u);
                                }
                                c.V1 = 0x800D0000u;
                                c.V1 = unchecked(c.V1 + 0x00004308u);
                                c.V0 = unchecked(c.A0 << 2);
                                c.V0 = unchecked(c.V0 + c.A3);
                                c.V0 = unchecked(c.V0 + c.V1);
                                m.WriteU32(c.V0, c.A2);
                                c.T4 = m.ReadU32(unchecked(c.SP + 0x001Cu));
                                c.T4 = unchecked(c.T4 + 0x00000001u);
                                m.WriteU32(unchecked(c.SP + 0x001Cu), c.T4);
                            }
                            else
                            {
                                // For first halfwords in -5..5, the key is the second halfword
                                // alone, with no /6 term. The search stops at the first entry
                                // whose second halfword is greater. The length is at SP+0x20.
                                c.T7 = m.ReadU32(unchecked(c.SP + 0x0020u));
                                c.A0 = 0x00000000u;
                                if ((int)c.T7 > 0)
                                {
                                    c.V0 = 0x800C0000u;
                                    c.A2 = unchecked(c.V0 + 0x00006090u);
                                    c.A1 = (uint)(short)m.ReadU16(unchecked(c.T1 + 0x00000002u));
                                    c.V1 = c.A3;
                                    while (true)
                                    {
                                        c.V0 = unchecked(c.V1 + c.A2);
                                        c.V0 = m.ReadU32(c.V0);
                                        c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 + 0x00000002u));
                                        c.V0 = unchecked((uint)((int)c.A1 < (int)c.V0 ? 1 : 0));
                                        if (c.V0 != 0x00000000u) break;
                                        c.T8 = m.ReadU32(unchecked(c.SP + 0x0020u));
                                        c.A0 = unchecked(c.A0 + 0x00000001u);
                                        c.V0 = unchecked((uint)((int)c.A0 < (int)c.T8 ? 1 : 0));
                                        c.V1 = unchecked(c.V1 + 0x00000004u);
                                        if (c.V0 == 0x00000000u) break;
                                    }
                                }
                                // Same shift-insert into the list at 0x800C6090, followed by an
                                // in-memory increment of the length at SP+0x20.
                                c.V0 = 0x800C0000u;
                                c.V1 = unchecked(c.V0 + 0x00006090u);
                                c.V0 = unchecked(c.A0 << 2);
                                c.V0 = unchecked(c.V0 + c.A3);
                                c.V0 = unchecked(c.V0 + c.V1);
                                c.A2 = m.ReadU32(c.V0);
                                m.WriteU32(c.V0, c.T1);
                                c.T9 = m.ReadU32(unchecked(c.SP + 0x0020u));
                                c.A0 = unchecked(c.A0 + 0x00000001u);
                                c.V0 = unchecked((uint)((int)c.A0 < (int)c.T9 ? 1 : 0));
                                if (c.V0 != 0x00000000u)
                                {
                                    c.V0 = unchecked(c.A0 << 2);
                                    c.T0 = c.V1;
                                    c.A1 = unchecked(c.V0 + c.A3);
                                    do
                                    {
                                        c.V0 = unchecked(c.A1 + c.T0);
                                        c.A1 = unchecked(c.A1 + 0x00000004u);
                                        c.V1 = m.ReadU32(c.V0);
                                        c.A0 = unchecked(c.A0 + 0x00000001u);
                                        m.WriteU32(c.V0, c.A2);
                                        c.T4 = m.ReadU32(unchecked(c.SP + 0x0020u));
                                        c.V0 = unchecked((uint)((int)c.A0 < (int)c.T4 ? 1 : 0));
                                        c.A2 = c.V1;
                                    } while (c.V0 != 0x00000000u);
                                }
                                c.V1 = 0x800C0000u;
                                c.V1 = unchecked(c.V1 + 0x00006090u);
                                c.V0 = unchecked(c.A0 << 2);
                                c.V0 = unchecked(c.V0 + c.A3);
                                c.V0 = unchecked(c.V0 + c.V1);
                                m.WriteU32(c.V0, c.A2);
                                c.T7 = m.ReadU32(unchecked(c.SP + 0x0020u));
                                c.T7 = unchecked(c.T7 + 0x00000001u);
                                m.WriteU32(unchecked(c.SP + 0x0020u), c.T7);
                            }
                        }
                        // Moves on to the next record: S5 counts up to S1 and T1 steps forward 8
                        // bytes.
                        c.S5 = unchecked(c.S5 + 0x00000001u);
                        c.V0 = unchecked((uint)((int)c.S5 < (int)c.S1 ? 1 : 0));
                        c.T1 = unchecked(c.T1 + 0x00000008u);
                    } while (c.V0 != 0x00000000u);
                }
                // After sorting, leading entries are copied into five per-index 8-byte tables at
                // index*8. Slots 0 and 1 of list 0x800C88A0 go to 0x800D6D30 and 0x800B77B8. Slot
                // 0 of 0x800C6090 goes to 0x800D5260. Slots 0 and 1 of 0x800D4308 go to 0x800C61D8
                // and 0x800C7F38. V1 = index*40 selects each list's slots.
                c.A2 = 0x800D0000u;
                c.A2 = unchecked(c.A2 + 0x00006D30u);
                c.T0 = 0x800D0000u;
                c.T0 = unchecked(c.T0 - 0x00007760u);
                c.T1 = 0x800D0000u;
                c.T1 = unchecked(c.T1 + 0x00005260u);
                c.A0 = 0x800C0000u;
                c.A0 = unchecked(c.A0 + 0x000061D8u);
                c.A1 = 0x800B0000u;
                c.T8 = m.ReadU32(unchecked(c.SP + 0x0064u));
                c.A1 = unchecked(c.A1 + 0x000077B8u);
                c.A3 = unchecked(c.T8 << 3);
                c.T2 = unchecked(c.T8 << 2);
                c.V1 = unchecked(c.T2 + c.T8);
                c.V1 = unchecked(c.V1 << 3);
                c.T0 = unchecked(c.V1 + c.T0);
                c.A2 = unchecked(c.A3 + c.A2);
                c.V0 = m.ReadU32(c.T0);
                c.T1 = unchecked(c.A3 + c.T1);
                // Each 8-byte copy is two 4-byte moves. Each move is a ReadWordLeft/ReadWordRight
                // pair at +3/+0 or +7/+4, and a matching WriteWordLeft/WriteWordRight pair, so
                // neither the source record nor the destination entry has to be word-aligned.
                c.T9 = m.ReadWordLeft(c.T9, unchecked(c.V0 + 0x00000003u));
                c.T9 = m.ReadWordRight(c.T9, c.V0);
                c.T4 = m.ReadWordLeft(c.T4, unchecked(c.V0 + 0x00000007u));
                c.T4 = m.ReadWordRight(c.T4, unchecked(c.V0 + 0x00000004u));
                m.WriteWordLeft(unchecked(c.A2 + 0x00000003u), c.T9);
                m.WriteWordRight(c.A2, c.T9);
                m.WriteWordLeft(unchecked(c.A2 + 0x00000007u), c.T4);
                m.WriteWordRight(unchecked(c.A2 + 0x00000004u), c.T4);
                c.V0 = 0x800C0000u;
                c.V0 = unchecked(c.V0 + 0x00006090u);
                c.V0 = unchecked(c.V1 + c.V0);
                c.V0 = m.ReadU32(c.V0);
                c.A0 = unchecked(c.A3 + c.A0);
                c.T9 = m.ReadWordLeft(c.T9, unchecked(c.V0 + 0x00000003u));
                c.T9 = m.ReadWordRight(c.T9, c.V0);
                c.T4 = m.ReadWordLeft(c.T4, unchecked(c.V0 + 0x00000007u));
                c.T4 = m.ReadWordRight(c.T4, unchecked(c.V0 + 0x00000004u));
                m.WriteWordLeft(unchecked(c.T1 + 0x00000003u), c.T9);
                m.WriteWordRight(c.T1, c.T9);
                m.WriteWordLeft(unchecked(c.T1 + 0x00000007u), c.T4);
                m.WriteWordRight(unchecked(c.T1 + 0x00000004u), c.T4);
                c.V0 = 0x800D0000u;
                c.V0 = unchecked(c.V0 + 0x00004308u);
                c.V1 = unchecked(c.V1 + c.V0);
                c.V0 = m.ReadU32(c.V1);
                c.A1 = unchecked(c.A3 + c.A1);
                c.T9 = m.ReadWordLeft(c.T9, unchecked(c.V0 + 0x00000003u));
                c.T9 = m.ReadWordRight(c.T9, c.V0);
                c.T4 = m.ReadWordLeft(c.T4, unchecked(c.V0 + 0x00000007u));
                c.T4 = m.ReadWordRight(c.T4, unchecked(c.V0 + 0x00000004u));
                m.WriteWordLeft(unchecked(c.A0 + 0x00000003u), c.T9);
                m.WriteWordRight(c.A0, c.T9);
                m.WriteWordLeft(unchecked(c.A0 + 0x00000007u), c.T4);
                m.WriteWordRight(unchecked(c.A0 + 0x00000004u), c.T4);
                c.V0 = m.ReadU32(unchecked(c.T0 + 0x00000004u));
                // T0 is set back to 0x800D0000 here. Its later use adds 0x5058 to this base, not
                // to the list address it held before.
                c.T0 = 0x800D0000u;
                c.T9 = m.ReadWordLeft(c.T9, unchecked(c.V0 + 0x00000003u));
                c.T9 = m.ReadWordRight(c.T9, c.V0);
                c.T4 = m.ReadWordLeft(c.T4, unchecked(c.V0 + 0x00000007u));
                c.T4 = m.ReadWordRight(c.T4, unchecked(c.V0 + 0x00000004u));
                m.WriteWordLeft(unchecked(c.A1 + 0x00000003u), c.T9);
                m.WriteWordRight(c.A1, c.T9);
                m.WriteWordLeft(unchecked(c.A1 + 0x00000007u), c.T4);
                m.WriteWordRight(unchecked(c.A1 + 0x00000004u), c.T4);
                c.V0 = 0x800C0000u;
                c.V0 = unchecked(c.V0 + 0x00007F38u);
                c.V1 = m.ReadU32(unchecked(c.V1 + 0x00000004u));
                c.A3 = unchecked(c.A3 + c.V0);
                c.T9 = m.ReadWordLeft(c.T9, unchecked(c.V1 + 0x00000003u));
                c.T9 = m.ReadWordRight(c.T9, c.V1);
                c.T4 = m.ReadWordLeft(c.T4, unchecked(c.V1 + 0x00000007u));
                c.T4 = m.ReadWordRight(c.T4, unchecked(c.V1 + 0x00000004u));
                m.WriteWordLeft(unchecked(c.A3 + 0x00000003u), c.T9);
                m.WriteWordRight(c.A3, c.T9);
                m.WriteWordLeft(unchecked(c.A3 + 0x00000007u), c.T4);
                m.WriteWordRight(unchecked(c.A3 + 0x00000004u), c.T4);
                // Each copied entry is shifted by the setup result: first halfword += S3, second
                // += T5 and third += T6, on 16-bit values that wrap. Example: entry (10, -4, 30)
                // with S3 = 500, T5 = 79 and T6 = -200 becomes (510, 75, -170).
                c.V0 = (uint)m.ReadU16(c.A2);
                c.V1 = (uint)m.ReadU16(unchecked(c.A2 + 0x00000004u));
                c.V0 = unchecked(c.V0 + c.S3);
                m.WriteU16(c.A2, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(unchecked(c.A2 + 0x00000002u));
                c.V1 = unchecked(c.V1 + c.T6);
                m.WriteU16(unchecked(c.A2 + 0x00000004u), unchecked((ushort)c.V1));
                c.V0 = unchecked(c.V0 + c.T5);
                m.WriteU16(unchecked(c.A2 + 0x00000002u), unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.A0);
                c.V1 = (uint)m.ReadU16(unchecked(c.A0 + 0x00000004u));
                c.V0 = unchecked(c.V0 + c.S3);
                m.WriteU16(c.A0, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(unchecked(c.A0 + 0x00000002u));
                c.V1 = unchecked(c.V1 + c.T6);
                m.WriteU16(unchecked(c.A0 + 0x00000004u), unchecked((ushort)c.V1));
                c.V0 = unchecked(c.V0 + c.T5);
                m.WriteU16(unchecked(c.A0 + 0x00000002u), unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(c.A1);
                c.V1 = (uint)m.ReadU16(unchecked(c.A1 + 0x00000004u));
                c.V0 = unchecked(c.V0 + c.S3);
                m.WriteU16(c.A1, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(unchecked(c.A1 + 0x00000002u));
                c.V1 = unchecked(c.V1 + c.T6);
                c.V0 = unchecked(c.V0 + c.T5);
                m.WriteU16(unchecked(c.A1 + 0x00000002u), unchecked((ushort)c.V0));
                m.WriteU16(unchecked(c.A1 + 0x00000004u), unchecked((ushort)c.V1));
                c.V0 = (uint)m.ReadU16(c.A3);
                c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
                c.V0 = unchecked(c.V0 + c.S3);
                m.WriteU16(c.A3, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(unchecked(c.A3 + 0x00000002u));
                c.V1 = (uint)m.ReadU16(unchecked(c.A3 + 0x00000004u));
                c.V0 = unchecked(c.V0 + c.T5);
                c.V1 = unchecked(c.V1 + c.T6);
                m.WriteU16(unchecked(c.A3 + 0x00000002u), unchecked((ushort)c.V0));
                c.V0 = 0x800D0000u;
                m.WriteU16(unchecked(c.A3 + 0x00000004u), unchecked((ushort)c.V1));
                c.T9 = m.ReadU32(unchecked(c.SP + 0x0064u));
                c.V0 = unchecked(c.V0 + 0x000062B0u);
                // S0 = index*240 + 0x800D62B0: shifting left by 4 and subtracting the index gives
                // 15*index, and the second shift gives 240*index. For example, index 2 gives
                // 0x800D6490. This block is the fourth argument of func_80074618 and the third of
                // func_80074874.
                c.S0 = unchecked(c.T9 << 4);
                c.S0 = unchecked(c.S0 - c.T9);
                c.S0 = unchecked(c.S0 << 4);
                c.S0 = unchecked(c.S0 + c.V0);
                c.V0 = (uint)m.ReadU16(c.T1);
                c.V1 = (uint)m.ReadU16(unchecked(c.T1 + 0x00000004u));
                c.V0 = unchecked(c.V0 + c.S3);
                m.WriteU16(c.T1, unchecked((ushort)c.V0));
                c.V0 = (uint)m.ReadU16(unchecked(c.T1 + 0x00000002u));
                c.V1 = unchecked(c.V1 + c.T6);
                m.WriteU16(unchecked(c.T1 + 0x00000004u), unchecked((ushort)c.V1));
                c.V0 = unchecked(c.V0 + c.T5);
                m.WriteU16(unchecked(c.T1 + 0x00000002u), unchecked((ushort)c.V0));
                // The three new lengths go back into the tables read at entry, in the same order:
                // FP, then SP+0x20, then SP+0x1C.
                c.V0 = 0x800C0000u;
                c.V0 = unchecked(c.V0 + 0x000062A8u);
                c.V0 = unchecked(c.T2 + c.V0);
                m.WriteU32(c.V0, c.FP);
                c.V0 = 0x800B0000u;
                c.V0 = unchecked(c.V0 + 0x00007730u);
                c.T4 = m.ReadU32(unchecked(c.SP + 0x0020u));
                c.V0 = unchecked(c.T2 + c.V0);
                m.WriteU32(c.V0, c.T4);
                c.V0 = 0x800D0000u;
                c.V0 = unchecked(c.V0 - 0x00007560u);
                c.T7 = m.ReadU32(unchecked(c.SP + 0x001Cu));
                c.T2 = unchecked(c.T2 + c.V0);
                m.WriteU32(c.T2, c.T7);
                // The object's first halfword n selects a 160-byte record at 0x800D5058 +
                // (n-1)*160. The record's word at +0x6C is set to -1, and its address goes to
                // func_80074618 as A1, with the halfword at object+0x440 as A2. Example: n = 1
                // gives the record at 0x800D5058 and the word at 0x800D50C4.
                c.T8 = m.ReadU32(unchecked(c.SP + 0x0060u));
                c.T0 = unchecked(c.T0 + 0x00005058u);
                c.V1 = (uint)(short)m.ReadU16(c.T8);
                c.A3 = c.S0;
                c.V1 = unchecked(c.V1 - 0x00000001u);
                c.V0 = unchecked(c.V1 << 2);
                c.V0 = unchecked(c.V0 + c.V1);
                c.V0 = unchecked(c.V0 << 5);
                c.V0 = unchecked(c.V0 + c.T0);
                c.V1 = 0xFFFFFFFFu;
                c.T0 = unchecked(c.T0 - 0x000000A0u);
                m.WriteU32(unchecked(c.V0 + 0x0000006Cu), c.V1);
                c.V0 = (uint)(short)m.ReadU16(c.T8);
                c.A2 = (uint)(short)m.ReadU16(unchecked(c.T8 + 0x00000440u));
                c.A1 = unchecked(c.V0 << 2);
                c.A1 = unchecked(c.A1 + c.V0);
                c.A1 = unchecked(c.A1 << 5);
                c.A1 = unchecked(c.A1 + c.T0);
                c.RA = 0x8011178Cu;
                func_80074618(c, m);
                // func_80074874 gets the object, A3 and the 240-byte block, with zero for A3 and
                // for both stack arguments.
                c.A1 = c.S2;
                c.A2 = c.S0;
                c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
                c.A3 = 0x00000000u;
                m.WriteU32(unchecked(c.SP + 0x0010u), 0x00000000u);
                m.WriteU32(unchecked(c.SP + 0x0014u), 0x00000000u);
                c.RA = 0x801117A8u;
                func_80074874(c, m);
            }
            // From here, the code runs on every call. func_8007FB10 runs with A2 = A3 = 0 and
            // stack arguments 0 and -200. The resulting first and third halfwords are stored at
            // SP+0x2C and 0x30 as the anchor that all three chains measure from.
            c.S1 = 0x800D0000u;
            c.S1 = unchecked(c.S1 + 0x00004DE0u);
            c.A1 = c.S1;
            c.A2 = 0x00000000u;
            c.A3 = c.A2;
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.V0 = 0xFFFFFF38u;
            m.WriteU32(unchecked(c.SP + 0x0010u), 0x00000000u);
            m.WriteU32(unchecked(c.SP + 0x0014u), c.V0);
            c.RA = 0x801117D0u;
            func_8007FB10(c, m);
            // The first chain's head comes from the entry at 0x800D6D30 + index*8. Its three
            // signed halfwords become A3 and the two stack arguments of func_8007FB10, with the
            // kept A2.
            c.V0 = 0x800D0000u;
            c.V0 = unchecked(c.V0 + 0x00006D30u);
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.T9 = m.ReadU32(unchecked(c.SP + 0x0064u));
            c.A2 = m.ReadU32(unchecked(c.SP + 0x0068u));
            c.S2 = unchecked(c.T9 << 3);
            c.V0 = unchecked(c.S2 + c.V0);
            c.V1 = (uint)(short)m.ReadU16(unchecked(c.V0 + 0x00000002u));
            c.A3 = (uint)(short)m.ReadU16(c.V0);
            m.WriteU32(unchecked(c.SP + 0x0010u), c.V1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 + 0x00000004u));
            m.WriteU32(unchecked(c.SP + 0x0014u), c.V0);
            c.T4 = (uint)(short)m.ReadU16(unchecked(c.S1 + 0x00000008u));
            m.WriteU32(unchecked(c.SP + 0x002Cu), c.T4);
            c.T7 = (uint)(short)m.ReadU16(unchecked(c.S1 + 0x0000000Cu));
            c.A1 = c.S1;
            m.WriteU32(unchecked(c.SP + 0x0030u), c.T7);
            c.RA = 0x80111820u;
            func_8007FB10(c, m);
            c.V0 = 0x800D0000u;
            c.T8 = m.ReadU32(unchecked(c.SP + 0x0064u));
            c.V0 = unchecked(c.V0 - 0x00007760u);
            c.S0 = unchecked(c.T8 << 2);
            c.S0 = unchecked(c.S0 + c.T8);
            c.S0 = unchecked(c.S0 << 3);
            c.S0 = unchecked(c.S0 + c.V0);
            // The result is copied over the record in slot 0 of list 0x800C88A0, so that point is
            // pinned at the computed position on every call.
            c.S4 = m.ReadU32(c.S0);
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x00000008u));
            m.WriteU16(c.S4, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x0000000Au));
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            m.WriteU16(unchecked(c.S4 + 0x00000002u), unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x0000000Cu));
            m.WriteU16(unchecked(c.S4 + 0x00000004u), unchecked((ushort)c.V0));
            // Slot 1's record is set the same way from the entry at 0x800B77B8 + index*8.
            c.V0 = 0x800B0000u;
            c.V0 = unchecked(c.V0 + 0x000077B8u);
            c.S2 = unchecked(c.S2 + c.V0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.S2 + 0x00000002u));
            c.A3 = (uint)(short)m.ReadU16(c.S2);
            c.A2 = m.ReadU32(unchecked(c.SP + 0x0068u));
            m.WriteU32(unchecked(c.SP + 0x0010u), c.V0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.S2 + 0x00000004u));
            c.A1 = c.S1;
            m.WriteU32(unchecked(c.SP + 0x0014u), c.V0);
            c.RA = 0x80111890u;
            func_8007FB10(c, m);
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.S4 = m.ReadU32(unchecked(c.S0 + 0x00000004u));
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x00000008u));
            // A further call with A3 = 100 and stack arguments 125 and 20 gives the target. Its
            // first and third halfwords are saved at SP+0x24 and 0x28, and S6 = 100 is kept for
            // scaling.
            c.S6 = 0x00000064u;
            m.WriteU16(c.S4, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x0000000Au));
            c.A2 = m.ReadU32(unchecked(c.SP + 0x0068u));
            c.A1 = c.S1;
            m.WriteU16(unchecked(c.S4 + 0x00000002u), unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x0000000Cu));
            c.A3 = c.S6;
            m.WriteU16(unchecked(c.S4 + 0x00000004u), unchecked((ushort)c.V0));
            c.V0 = 0x0000007Du;
            c.T9 = 0x00000014u;
            m.WriteU32(unchecked(c.SP + 0x0010u), c.V0);
            m.WriteU32(unchecked(c.SP + 0x0014u), c.T9);
            c.RA = 0x801118D4u;
            func_8007FB10(c, m);
            c.T4 = (uint)(short)m.ReadU16(unchecked(c.S1 + 0x00000008u));
            c.T7 = m.ReadU32(unchecked(c.SP + 0x002Cu));
            c.T8 = m.ReadU32(unchecked(c.SP + 0x0030u));
            m.WriteU32(unchecked(c.SP + 0x0024u), c.T4);
            c.S1 = (uint)(short)m.ReadU16(unchecked(c.S1 + 0x0000000Cu));
            // S7 is SquareRoot0 of dx²+dz² between target and anchor. If both differences are
            // zero, dx is forced to 4, so the argument becomes 16 instead of 0. The same guard
            // comes before every first SquareRoot0 call of a step.
            c.S0 = unchecked(c.T4 - c.T7);
            m.WriteU32(unchecked(c.SP + 0x0028u), c.S1);
            c.S1 = unchecked(c.S1 - c.T8);
            if (c.S0 == 0x00000000u && c.S1 == 0x00000000u) c.S0 = 0x00000004u;
            unchecked { long product = (long)(int)c.S0 * (int)c.S0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
            c.V0 = c.LO;
            unchecked { long product = (long)(int)c.S1 * (int)c.S1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
            c.S5 = 0x00000002u;
            c.V1 = c.LO;
            c.A0 = unchecked(c.V0 + c.V1);
            c.RA = 0x80111928u;
            SquareRoot0(c, m);
            c.S7 = c.V0;
            // Points from slot 2 up to the list length move only when FP, still holding that
            // length, exceeds 2. SP+0x34 is a byte offset trailing the current slot by two, so
            // each point S3 follows the point S4 two slots earlier.
            c.V0 = unchecked((uint)((int)c.S5 < (int)c.FP ? 1 : 0));
            c.S1 = 0x800D0000u;
            if (c.V0 != 0x00000000u)
            {
                m.WriteU32(unchecked(c.SP + 0x0034u), 0x00000000u);
                do
                {
                    c.V0 = unchecked(c.S5 << 2);
                    c.T7 = 0x800D0000u;
                    c.T7 = unchecked(c.T7 - 0x00007760u);
                    c.T9 = 0x800D0000u;
                    c.T9 = unchecked(c.T9 - 0x00007760u);
                    c.A0 = 0x800B0000u;
                    c.T4 = m.ReadU32(unchecked(c.SP + 0x0064u));
                    c.T8 = m.ReadU32(unchecked(c.SP + 0x0034u));
                    // The halfword at 0x800AAE34 is added to the point's second component before
                    // measuring. Then the point's horizontal offset from the anchor goes through
                    // SquareRoot0 into A1.
                    c.A0 = (uint)m.ReadU16(unchecked(c.A0 - 0x000051CCu));
                    c.V1 = unchecked(c.T4 << 2);
                    c.V1 = unchecked(c.V1 + c.T4);
                    c.V1 = unchecked(c.V1 << 3);
                    c.V0 = unchecked(c.V0 + c.V1);
                    c.V0 = unchecked(c.V0 + c.T7);
                    c.V1 = unchecked(c.T8 + c.V1);
                    c.V1 = unchecked(c.V1 + c.T9);
                    c.S3 = m.ReadU32(c.V0);
                    c.S4 = m.ReadU32(c.V1);
                    c.T4 = m.ReadU32(unchecked(c.SP + 0x002Cu));
                    c.T7 = m.ReadU32(unchecked(c.SP + 0x0030u));
                    c.V0 = (uint)(short)m.ReadU16(c.S3);
                    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000004u));
                    c.S0 = unchecked(c.V0 - c.T4);
                    c.V0 = (uint)m.ReadU16(unchecked(c.S3 + 0x00000002u));
                    c.S1 = unchecked(c.V1 - c.T7);
                    c.V0 = unchecked(c.V0 + c.A0);
                    m.WriteU16(unchecked(c.S3 + 0x00000002u), unchecked((ushort)c.V0));
                    if (c.S0 == 0x00000000u && c.S1 == 0x00000000u) c.S0 = 0x00000004u;
                    unchecked { long product = (long)(int)c.S0 * (int)c.S0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V0 = c.LO;
                    unchecked { long product = (long)(int)c.S1 * (int)c.S1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A0 = unchecked(c.V0 + c.V1);
                    c.RA = 0x801119D8u;
                    SquareRoot0(c, m);
                    c.A1 = c.V0;
                    c.V1 = (uint)(short)m.ReadU16(c.S3);
                    c.A3 = (uint)(short)m.ReadU16(c.S4);
                    c.A0 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000002u));
                    c.V0 = (uint)(short)m.ReadU16(unchecked(c.S4 + 0x00000002u));
                    c.A2 = (uint)(short)m.ReadU16(unchecked(c.S4 + 0x00000004u));
                    // S0, S2 and S1 are the point's offset from the earlier point S4 in the first,
                    // second and third halfwords.
                    c.S0 = unchecked(c.V1 - c.A3);
                    c.S2 = unchecked(c.A0 - c.V0);
                    c.V0 = unchecked(c.S7 + 0x00000040u);
                    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000004u));
                    c.V0 = unchecked((uint)((int)c.A1 < (int)c.V0 ? 1 : 0));
                    c.S1 = unchecked(c.V1 - c.A2);
                    // A point whose A1 is below S7 + 64 gets its offset blended toward the target.
                    // The weight A1 = S7 + 64 - A1 is capped at 64 and is at least 1 here; the old
                    // offset keeps 64 - A1. For the first and third halfwords the target term is
                    // target minus S4; for the second it is the constant 100. Example: S7 = 200
                    // and A1 = 220 give weight 44.
                    if (c.V0 != 0x00000000u)
                    {
                        c.V0 = unchecked(c.A1 - 0x00000040u);
                        c.A1 = unchecked(c.S7 - c.V0);
                        c.V0 = unchecked((uint)((int)c.A1 < 0x00000041 ? 1 : 0));
                        if (c.V0 == 0x00000000u) c.A1 = 0x00000040u;
                        c.V0 = 0x00000040u;
                        c.V0 = unchecked(c.V0 - c.A1);
                        unchecked { long product = (long)(int)c.S0 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.S0 = c.LO;
                        unchecked { long product = (long)(int)c.S2 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.S2 = c.LO;
                        unchecked { long product = (long)(int)c.S1 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.T4 = m.ReadU32(unchecked(c.SP + 0x0024u));
                        c.S1 = c.LO;
                        c.V0 = unchecked(c.T4 - c.A3);
                        unchecked { long product = (long)(int)c.V0 * (int)c.A1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.V1 = c.LO;
                        unchecked { long product = (long)(int)c.S6 * (int)c.A1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.T4 = m.ReadU32(unchecked(c.SP + 0x0028u));
                        c.A0 = c.LO;
                        c.V0 = unchecked(c.T4 - c.A2);
                        unchecked { long product = (long)(int)c.V0 * (int)c.A1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.S0 = unchecked(c.S0 + c.V1);
                        // The weighted sums are divided by 64 with arithmetic shifts. With weight
                        // 44, S0 = (S0*20 + (tx - x4)*44) >> 6.
                        c.S0 = unchecked((uint)((int)c.S0 >> 6));
                        c.S2 = unchecked(c.S2 + c.A0);
                        c.S2 = unchecked((uint)((int)c.S2 >> 6));
                        c.T0 = c.LO;
                        c.S1 = unchecked(c.S1 + c.T0);
                        c.S1 = unchecked((uint)((int)c.S1 >> 6));
                    }
                    // On odd slots, the first offset is scaled by 1.5 as S0 + (S0 >> 1) with an
                    // arithmetic shift. Example: 30 becomes 45, and -7 becomes -7 + -4 = -11.
                    c.V0 = unchecked((uint)((int)c.S0 >> 1));
                    if ((c.S5 & 0x00000001u) != 0x00000000u) c.S0 = unchecked(c.S0 + c.V0);
                    if (c.S0 == 0x00000000u && c.S2 == 0x00000000u) c.S0 = 0x00000004u;
                    unchecked { long product = (long)(int)c.S0 * (int)c.S0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V0 = c.LO;
                    unchecked { long product = (long)(int)c.S2 * (int)c.S2; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    // The offset's length is built from two SquareRoot0 calls: first of S0²+S2²,
                    // then of that result squared plus S1².
                    c.A0 = unchecked(c.V0 + c.V1);
                    c.RA = 0x80111AE4u;
                    SquareRoot0(c, m);
                    unchecked { long product = (long)(int)c.V0 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V0 = c.LO;
                    unchecked { long product = (long)(int)c.S1 * (int)c.S1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A0 = unchecked(c.V0 + c.V1);
                    c.RA = 0x80111B04u;
                    SquareRoot0(c, m);
                    // Each offset component is multiplied by 100 and divided by that length.
                    // Example: offsets (30, 0, 40) with a returned length of 50 become (60, 0,
                    // 80).
                    unchecked { long product = (long)(int)c.S0 * (int)c.S6; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    if (c.A1 != 0x00000000u)
                    {
                        if (c.V1 == 0x80000000u && c.A1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; }
                        else { c.LO = unchecked((uint)((int)c.V1 / (int)c.A1)); c.HI = unchecked((uint)((int)c.V1 % (int)c.A1)); }
                    }
                    // A zero divisor leaves LO unchanged and calls Bios.Break. A divisor of -1
                    // with a dividend of 0x80000000 sets LO to 0x80000000 and also calls
                    // Bios.Break.
                    if (c.A1 == 0x00000000u) Bios.Break(c, m);
                    c.At = 0x80000000u;
                    if (c.A1 == 0xFFFFFFFFu && c.V1 == c.At) Bios.Break(c, m);
                    c.V1 = c.LO;
                    unchecked { long product = (long)(int)c.S2 * (int)c.S6; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.T0 = c.LO;
                    if (c.A1 != 0x00000000u)
                    {
                        if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; }
                        else { c.LO = unchecked((uint)((int)c.T0 / (int)c.A1)); c.HI = unchecked((uint)((int)c.T0 % (int)c.A1)); }
                    }
                    if (c.A1 == 0x00000000u) Bios.Break(c, m);
                    c.At = 0x80000000u;
                    if (c.A1 == 0xFFFFFFFFu && c.T0 == c.At) Bios.Break(c, m);
                    c.A0 = c.LO;
                    unchecked { long product = (long)(int)c.S1 * (int)c.S6; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.T0 = c.LO;
                    if (c.A1 != 0x00000000u)
                    {
                        if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; }
                        else { c.LO = unchecked((uint)((int)c.T0 / (int)c.A1)); c.HI = unchecked((uint)((int)c.T0 % (int)c.A1)); }
                    }
                    if (c.A1 == 0x00000000u) Bios.Break(c, m);
                    c.At = 0x80000000u;
                    if (c.A1 == 0xFFFFFFFFu && c.T0 == c.At) Bios.Break(c, m);
                    c.A1 = c.LO;
                    // The point is rewritten as S4 plus the rescaled offset, on each 16-bit
                    // halfword.
                    c.V0 = (uint)m.ReadU16(c.S4);
                    c.V0 = unchecked(c.V0 + c.V1);
                    m.WriteU16(c.S3, unchecked((ushort)c.V0));
                    c.V0 = (uint)m.ReadU16(unchecked(c.S4 + 0x00000002u));
                    c.V0 = unchecked(c.V0 + c.A0);
                    m.WriteU16(unchecked(c.S3 + 0x00000002u), unchecked((ushort)c.V0));
                    c.V0 = (uint)m.ReadU16(unchecked(c.S4 + 0x00000004u));
                    // If the new second halfword is positive, it is set to 0, so no point in this
                    // chain keeps a positive second component.
                    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000002u));
                    c.V0 = unchecked(c.V0 + c.A1);
                    m.WriteU16(unchecked(c.S3 + 0x00000004u), unchecked((ushort)c.V0));
                    if ((int)c.V1 > 0) m.WriteU16(unchecked(c.S3 + 0x00000002u), unchecked((ushort)0x0000));
                    // S5 moves to the next slot, and the trailing offset at SP+0x34 grows by 4
                    // bytes to match.
                    c.S5 = unchecked(c.S5 + 0x00000001u);
                    c.T4 = m.ReadU32(unchecked(c.SP + 0x0034u));
                    c.V0 = unchecked((uint)((int)c.S5 < (int)c.FP ? 1 : 0));
                    c.T4 = unchecked(c.T4 + 0x00000004u);
                    m.WriteU32(unchecked(c.SP + 0x0034u), c.T4);
                } while (c.V0 != 0x00000000u);
                // S1 is set again because the loop used it. 0x4DE0 is added below to address the
                // result buffer.
                c.S1 = 0x800D0000u;
            }
            // The second chain follows the same steps over list 0x800D4308, with its length at
            // SP+0x1C. The head comes from 0x800C61D8 + index*8, and slot 1 comes from 0x800C7F38
            // + index*8. The anchor at SP+0x2C/0x30 is not recomputed and still holds the -200
            // call's result.
            c.V0 = 0x800C0000u;
            c.V0 = unchecked(c.V0 + 0x000061D8u);
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.T7 = m.ReadU32(unchecked(c.SP + 0x0064u));
            c.A2 = m.ReadU32(unchecked(c.SP + 0x0068u));
            c.S2 = unchecked(c.T7 << 3);
            c.V0 = unchecked(c.S2 + c.V0);
            c.A3 = (uint)(short)m.ReadU16(c.V0);
            c.V1 = (uint)(short)m.ReadU16(unchecked(c.V0 + 0x00000002u));
            c.S1 = unchecked(c.S1 + 0x00004DE0u);
            m.WriteU32(unchecked(c.SP + 0x0010u), c.V1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 + 0x00000004u));
            c.A1 = c.S1;
            m.WriteU32(unchecked(c.SP + 0x0014u), c.V0);
            c.RA = 0x80111C58u;
            func_8007FB10(c, m);
            c.V0 = 0x800D0000u;
            c.T8 = m.ReadU32(unchecked(c.SP + 0x0064u));
            c.V0 = unchecked(c.V0 + 0x00004308u);
            c.S0 = unchecked(c.T8 << 2);
            c.S0 = unchecked(c.S0 + c.T8);
            c.S0 = unchecked(c.S0 << 3);
            c.S0 = unchecked(c.S0 + c.V0);
            c.S4 = m.ReadU32(c.S0);
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x00000008u));
            m.WriteU16(c.S4, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x0000000Au));
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            m.WriteU16(unchecked(c.S4 + 0x00000002u), unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x0000000Cu));
            m.WriteU16(unchecked(c.S4 + 0x00000004u), unchecked((ushort)c.V0));
            c.V0 = 0x800C0000u;
            c.V0 = unchecked(c.V0 + 0x00007F38u);
            c.S2 = unchecked(c.S2 + c.V0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.S2 + 0x00000002u));
            c.A3 = (uint)(short)m.ReadU16(c.S2);
            c.A2 = m.ReadU32(unchecked(c.SP + 0x0068u));
            m.WriteU32(unchecked(c.SP + 0x0010u), c.V0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.S2 + 0x00000004u));
            c.A1 = c.S1;
            m.WriteU32(unchecked(c.SP + 0x0014u), c.V0);
            c.RA = 0x80111CC8u;
            func_8007FB10(c, m);
            c.S4 = m.ReadU32(unchecked(c.S0 + 0x00000004u));
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x00000008u));
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            m.WriteU16(c.S4, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x0000000Au));
            c.A2 = m.ReadU32(unchecked(c.SP + 0x0068u));
            c.A1 = c.S1;
            m.WriteU16(unchecked(c.S4 + 0x00000002u), unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(unchecked(c.S1 + 0x0000000Cu));
            // The target call here uses A3 = -100 (0xFFFFFF9C) instead of 100, with the same stack
            // arguments 125 and 20.
            c.A3 = 0xFFFFFF9Cu;
            m.WriteU16(unchecked(c.S4 + 0x00000004u), unchecked((ushort)c.V0));
            c.V0 = 0x0000007Du;
            c.T9 = 0x00000014u;
            m.WriteU32(unchecked(c.SP + 0x0010u), c.V0);
            m.WriteU32(unchecked(c.SP + 0x0014u), c.T9);
            c.RA = 0x80111D08u;
            func_8007FB10(c, m);
            c.T4 = (uint)(short)m.ReadU16(unchecked(c.S1 + 0x00000008u));
            c.T7 = m.ReadU32(unchecked(c.SP + 0x002Cu));
            c.T8 = m.ReadU32(unchecked(c.SP + 0x0030u));
            c.S6 = 0x00000064u;
            m.WriteU32(unchecked(c.SP + 0x0024u), c.T4);
            c.S1 = (uint)(short)m.ReadU16(unchecked(c.S1 + 0x0000000Cu));
            c.S0 = unchecked(c.T4 - c.T7);
            m.WriteU32(unchecked(c.SP + 0x0028u), c.S1);
            c.S1 = unchecked(c.S1 - c.T8);
            if (c.S0 == 0x00000000u && c.S1 == 0x00000000u) c.S0 = 0x00000004u;
            unchecked { long product = (long)(int)c.S0 * (int)c.S0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
            c.V0 = c.LO;
            unchecked { long product = (long)(int)c.S1 * (int)c.S1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
            c.S5 = 0x00000002u;
            c.V1 = c.LO;
            c.A0 = unchecked(c.V0 + c.V1);
            c.RA = 0x80111D60u;
            SquareRoot0(c, m);
            // Only lengths above 2 enter the loop. FP now serves as the trailing byte offset,
            // starting at 0, so each point again follows the one two slots earlier.
            c.T4 = m.ReadU32(unchecked(c.SP + 0x001Cu));
            c.S7 = c.V0;
            c.V0 = unchecked((uint)((int)c.S5 < (int)c.T4 ? 1 : 0));
            if (c.V0 != 0x00000000u)
            {
                c.FP = 0x00000000u;
                do
                {
                    c.V0 = unchecked(c.S5 << 2);
                    c.T8 = 0x800D0000u;
                    c.T8 = unchecked(c.T8 + 0x00004308u);
                    c.T9 = 0x800D0000u;
                    c.T9 = unchecked(c.T9 + 0x00004308u);
                    c.A0 = 0x800B0000u;
                    c.T7 = m.ReadU32(unchecked(c.SP + 0x0064u));
                    c.T4 = m.ReadU32(unchecked(c.SP + 0x002Cu));
                    // Each step again adds the halfword at 0x800AAE34 to the point's second
                    // component before the anchor distance is taken.
                    c.A0 = (uint)m.ReadU16(unchecked(c.A0 - 0x000051CCu));
                    c.V1 = unchecked(c.T7 << 2);
                    c.V1 = unchecked(c.V1 + c.T7);
                    c.V1 = unchecked(c.V1 << 3);
                    c.V0 = unchecked(c.V0 + c.V1);
                    c.V0 = unchecked(c.V0 + c.T8);
                    c.V1 = unchecked(c.FP + c.V1);
                    c.V1 = unchecked(c.V1 + c.T9);
                    c.S3 = m.ReadU32(c.V0);
                    c.S4 = m.ReadU32(c.V1);
                    c.T7 = m.ReadU32(unchecked(c.SP + 0x0030u));
                    c.V0 = (uint)(short)m.ReadU16(c.S3);
                    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000004u));
                    c.S0 = unchecked(c.V0 - c.T4);
                    c.V0 = (uint)m.ReadU16(unchecked(c.S3 + 0x00000002u));
                    c.S1 = unchecked(c.V1 - c.T7);
                    c.V0 = unchecked(c.V0 + c.A0);
                    m.WriteU16(unchecked(c.S3 + 0x00000002u), unchecked((ushort)c.V0));
                    if (c.S0 == 0x00000000u && c.S1 == 0x00000000u) c.S0 = 0x00000004u;
                    unchecked { long product = (long)(int)c.S0 * (int)c.S0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V0 = c.LO;
                    unchecked { long product = (long)(int)c.S1 * (int)c.S1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A0 = unchecked(c.V0 + c.V1);
                    c.RA = 0x80111E10u;
                    SquareRoot0(c, m);
                    c.A1 = c.V0;
                    c.V1 = (uint)(short)m.ReadU16(c.S3);
                    c.A3 = (uint)(short)m.ReadU16(c.S4);
                    c.A0 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000002u));
                    c.V0 = (uint)(short)m.ReadU16(unchecked(c.S4 + 0x00000002u));
                    c.A2 = (uint)(short)m.ReadU16(unchecked(c.S4 + 0x00000004u));
                    c.S0 = unchecked(c.V1 - c.A3);
                    c.S2 = unchecked(c.A0 - c.V0);
                    c.V0 = unchecked(c.S7 + 0x00000040u);
                    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000004u));
                    c.V0 = unchecked((uint)((int)c.A1 < (int)c.V0 ? 1 : 0));
                    c.S1 = unchecked(c.V1 - c.A2);
                    // Same blend as in the first chain, against the -100 target. Example: a
                    // distance equal to S7 gives weight 64 and 0 for the old offset, so S0 = ((tx
                    // - x4)*64) >> 6 = tx - x4.
                    if (c.V0 != 0x00000000u)
                    {
                        c.V0 = unchecked(c.A1 - 0x00000040u);
                        c.A1 = unchecked(c.S7 - c.V0);
                        c.V0 = unchecked((uint)((int)c.A1 < 0x00000041 ? 1 : 0));
                        if (c.V0 == 0x00000000u) c.A1 = 0x00000040u;
                        c.V0 = 0x00000040u;
                        c.V0 = unchecked(c.V0 - c.A1);
                        unchecked { long product = (long)(int)c.S0 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.S0 = c.LO;
                        unchecked { long product = (long)(int)c.S2 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.S2 = c.LO;
                        unchecked { long product = (long)(int)c.S1 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.T4 = m.ReadU32(unchecked(c.SP + 0x0024u));
                        c.S1 = c.LO;
                        c.V0 = unchecked(c.T4 - c.A3);
                        unchecked { long product = (long)(int)c.V0 * (int)c.A1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.V1 = c.LO;
                        unchecked { long product = (long)(int)c.S6 * (int)c.A1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.T4 = m.ReadU32(unchecked(c.SP + 0x0028u));
                        c.A0 = c.LO;
                        c.V0 = unchecked(c.T4 - c.A2);
                        unchecked { long product = (long)(int)c.V0 * (int)c.A1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.S0 = unchecked(c.S0 + c.V1);
                        c.S0 = unchecked((uint)((int)c.S0 >> 6));
                        c.S2 = unchecked(c.S2 + c.A0);
                        c.S2 = unchecked((uint)((int)c.S2 >> 6));
                        c.T0 = c.LO;
                        c.S1 = unchecked(c.S1 + c.T0);
                        c.S1 = unchecked((uint)((int)c.S1 >> 6));
                    }
                    c.V0 = unchecked((uint)((int)c.S0 >> 1));
                    // The odd-slot widening applies here too: slot 2 is even and unchanged, while
                    // slot 3 is widened.
                    if ((c.S5 & 0x00000001u) != 0x00000000u) c.S0 = unchecked(c.S0 + c.V0);
                    if (c.S0 == 0x00000000u && c.S2 == 0x00000000u) c.S0 = 0x00000004u;
                    unchecked { long product = (long)(int)c.S0 * (int)c.S0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V0 = c.LO;
                    unchecked { long product = (long)(int)c.S2 * (int)c.S2; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A0 = unchecked(c.V0 + c.V1);
                    c.RA = 0x80111F1Cu;
                    SquareRoot0(c, m);
                    unchecked { long product = (long)(int)c.V0 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V0 = c.LO;
                    unchecked { long product = (long)(int)c.S1 * (int)c.S1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A0 = unchecked(c.V0 + c.V1);
                    c.RA = 0x80111F3Cu;
                    SquareRoot0(c, m);
                    unchecked { long product = (long)(int)c.S0 * (int)c.S6; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    // The division by length behaves as in the first chain. Example: offsets (0,
                    // -60, 80) with a returned length of 100 stay (0, -60, 80).
                    if (c.A1 != 0x00000000u)
                    {
                        if (c.V1 == 0x80000000u && c.A1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; }
                        else { c.LO = unchecked((uint)((int)c.V1 / (int)c.A1)); c.HI = unchecked((uint)((int)c.V1 % (int)c.A1)); }
                    }
                    if (c.A1 == 0x00000000u) Bios.Break(c, m);
                    c.At = 0x80000000u;
                    if (c.A1 == 0xFFFFFFFFu && c.V1 == c.At) Bios.Break(c, m);
                    c.V1 = c.LO;
                    unchecked { long product = (long)(int)c.S2 * (int)c.S6; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.T0 = c.LO;
                    if (c.A1 != 0x00000000u)
                    {
                        if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; }
                        else { c.LO = unchecked((uint)((int)c.T0 / (int)c.A1)); c.HI = unchecked((uint)((int)c.T0 % (int)c.A1)); }
                    }
                    if (c.A1 == 0x00000000u) Bios.Break(c, m);
                    c.At = 0x80000000u;
                    if (c.A1 == 0xFFFFFFFFu && c.T0 == c.At) Bios.Break(c, m);
                    c.A0 = c.LO;
                    unchecked { long product = (long)(int)c.S1 * (int)c.S6; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.T0 = c.LO;
                    if (c.A1 != 0x00000000u)
                    {
                        if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; }
                        else { c.LO = unchecked((uint)((int)c.T0 / (int)c.A1)); c.HI = unchecked((uint)((int)c.T0 % (int)c.A1)); }
                    }
                    if (c.A1 == 0x00000000u) Bios.Break(c, m);
                    c.At = 0x80000000u;
                    if (c.A1 == 0xFFFFFFFFu && c.T0 == c.At) Bios.Break(c, m);
                    c.A1 = c.LO;
                    c.V0 = (uint)m.ReadU16(c.S4);
                    c.V0 = unchecked(c.V0 + c.V1);
                    m.WriteU16(c.S3, unchecked((ushort)c.V0));
                    c.V0 = (uint)m.ReadU16(unchecked(c.S4 + 0x00000002u));
                    c.V0 = unchecked(c.V0 + c.A0);
                    m.WriteU16(unchecked(c.S3 + 0x00000002u), unchecked((ushort)c.V0));
                    c.V0 = (uint)m.ReadU16(unchecked(c.S4 + 0x00000004u));
                    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000002u));
                    c.V0 = unchecked(c.V0 + c.A1);
                    m.WriteU16(unchecked(c.S3 + 0x00000004u), unchecked((ushort)c.V0));
                    // A positive second halfword is cleared to 0, as in the first chain.
                    if ((int)c.V1 > 0) m.WriteU16(unchecked(c.S3 + 0x00000002u), unchecked((ushort)0x0000));
                    c.T4 = m.ReadU32(unchecked(c.SP + 0x001Cu));
                    c.S5 = unchecked(c.S5 + 0x00000001u);
                    c.V0 = unchecked((uint)((int)c.S5 < (int)c.T4 ? 1 : 0));
                    // FP advances 4 bytes together with S5, so the reference point stays two slots
                    // back. The length bound is reloaded from SP+0x1C.
                    c.FP = unchecked(c.FP + 0x00000004u);
                } while (c.V0 != 0x00000000u);
            }
            // Bit 0 of the word at object+0x90 replaces the step value at 0x800AAE34 with 0x50.
            // The first two chains have already run with the 0x78 this routine stored at entry, so
            // only the third chain's per-step addition depends on the bit.
            c.T7 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.V0 = m.ReadU32(unchecked(c.T7 + 0x00000090u));
            c.V0 = unchecked(c.V0 & 0x00000001u);
            c.S6 = 0x00000064u;
            if (c.V0 != 0x00000000u)
            {
                c.V1 = 0x800B0000u;
                c.V0 = 0x00000050u;
                m.WriteU32(unchecked(c.V1 - 0x000051CCu), c.V0);
            }
            // The third chain uses list 0x800C6090, with its length at SP+0x20. Only slot 0 is
            // pinned, from the entry at 0x800D5260 + index*8.
            c.S0 = 0x800D0000u;
            c.V0 = 0x800D0000u;
            c.V0 = unchecked(c.V0 + 0x00005260u);
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.T8 = m.ReadU32(unchecked(c.SP + 0x0064u));
            c.A2 = m.ReadU32(unchecked(c.SP + 0x0068u));
            c.V1 = unchecked(c.T8 << 3);
            c.V1 = unchecked(c.V1 + c.V0);
            c.A3 = (uint)(short)m.ReadU16(c.V1);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.V1 + 0x00000002u));
            c.S0 = unchecked(c.S0 + 0x00004DE0u);
            m.WriteU32(unchecked(c.SP + 0x0010u), c.V0);
            c.V0 = (uint)(short)m.ReadU16(unchecked(c.V1 + 0x00000004u));
            c.A1 = c.S0;
            m.WriteU32(unchecked(c.SP + 0x0014u), c.V0);
            c.RA = 0x801120B4u;
            func_8007FB10(c, m);
            c.V1 = 0x800C0000u;
            c.V1 = unchecked(c.V1 + 0x00006090u);
            c.T9 = m.ReadU32(unchecked(c.SP + 0x0064u));
            c.A0 = m.ReadU32(unchecked(c.SP + 0x0060u));
            c.V0 = unchecked(c.T9 << 2);
            c.V0 = unchecked(c.V0 + c.T9);
            c.V0 = unchecked(c.V0 << 3);
            c.V0 = unchecked(c.V0 + c.V1);
            c.S4 = m.ReadU32(c.V0);
            c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 0x00000008u));
            c.A1 = c.S0;
            m.WriteU16(c.S4, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 0x0000000Au));
            c.A2 = m.ReadU32(unchecked(c.SP + 0x0068u));
            c.A3 = 0x00000000u;
            m.WriteU16(unchecked(c.S4 + 0x00000002u), unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 0x0000000Cu));
            // The target call uses A3 = 0 with stack arguments 125 and 40, where 40 is T4 doubled
            // from 20.
            c.T4 = 0x00000014u;
            m.WriteU16(unchecked(c.S4 + 0x00000004u), unchecked((ushort)c.V0));
            c.V0 = 0x0000007Du;
            m.WriteU32(unchecked(c.SP + 0x0010u), c.V0);
            c.V0 = unchecked(c.T4 + c.T4);
            m.WriteU32(unchecked(c.SP + 0x0014u), c.V0);
            c.RA = 0x80112114u;
            func_8007FB10(c, m);
            // The new target is stored at SP+0x24 and 0x28 and read back through SP+0x28. It is
            // then compared with the anchor from the -200 call to give S7.
            c.T7 = (uint)(short)m.ReadU16(unchecked(c.S0 + 0x00000008u));
            c.T8 = m.ReadU32(unchecked(c.SP + 0x002Cu));
            c.T4 = m.ReadU32(unchecked(c.SP + 0x0030u));
            m.WriteU32(unchecked(c.SP + 0x0024u), c.T7);
            c.S0 = (uint)(short)m.ReadU16(unchecked(c.S0 + 0x0000000Cu));
            m.WriteU32(unchecked(c.SP + 0x0028u), c.S0);
            c.T9 = m.ReadU32(unchecked(c.SP + 0x0028u));
            c.S0 = unchecked(c.T7 - c.T8);
            c.S1 = unchecked(c.T9 - c.T4);
            if (c.S0 == 0x00000000u && c.S1 == 0x00000000u) c.S0 = 0x00000004u;
            unchecked { long product = (long)(int)c.S0 * (int)c.S0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
            c.V0 = c.LO;
            unchecked { long product = (long)(int)c.S1 * (int)c.S1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
            // Unlike the first two chains, this chain starts at slot 1 and each point follows the
            // one just before it. S4 begins as slot 0's record, read earlier. With a length of 1
            // or less, nothing moves.
            c.S5 = 0x00000001u;
            c.V1 = c.LO;
            c.A0 = unchecked(c.V0 + c.V1);
            c.RA = 0x80112170u;
            SquareRoot0(c, m);
            c.T4 = m.ReadU32(unchecked(c.SP + 0x0020u));
            c.S7 = c.V0;
            c.V0 = unchecked((uint)((int)c.S5 < (int)c.T4 ? 1 : 0));
            // V0 gets the same value on both paths. In the loop, FP holds the list base
            // 0x800C6090.
            if (c.V0 == 0x00000000u)
            {
                c.V0 = 0x800C0000u;
            }
            else
            {
                c.V0 = 0x800C0000u;
                c.FP = unchecked(c.V0 + 0x00006090u);
                do
                {
                    // Slot address = S5*4 + index*40 + base. Example: index 1 and slot 3 give
                    // 0x800C6090 + 12 + 40 = 0x800C60C4.
                    c.V1 = unchecked(c.S5 << 2);
                    c.A0 = 0x800B0000u;
                    c.T7 = m.ReadU32(unchecked(c.SP + 0x0064u));
                    c.T8 = m.ReadU32(unchecked(c.SP + 0x002Cu));
                    c.A0 = (uint)m.ReadU16(unchecked(c.A0 - 0x000051CCu));
                    c.V0 = unchecked(c.T7 << 2);
                    c.V0 = unchecked(c.V0 + c.T7);
                    c.V0 = unchecked(c.V0 << 3);
                    c.V1 = unchecked(c.V1 + c.V0);
                    c.V1 = unchecked(c.V1 + c.FP);
                    c.S3 = m.ReadU32(c.V1);
                    c.T9 = m.ReadU32(unchecked(c.SP + 0x0030u));
                    c.V0 = (uint)(short)m.ReadU16(c.S3);
                    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000004u));
                    c.S0 = unchecked(c.V0 - c.T8);
                    c.V0 = (uint)m.ReadU16(unchecked(c.S3 + 0x00000002u));
                    c.S1 = unchecked(c.V1 - c.T9);
                    c.V0 = unchecked(c.V0 + c.A0);
                    m.WriteU16(unchecked(c.S3 + 0x00000002u), unchecked((ushort)c.V0));
                    if (c.S0 == 0x00000000u && c.S1 == 0x00000000u) c.S0 = 0x00000004u;
                    unchecked { long product = (long)(int)c.S0 * (int)c.S0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V0 = c.LO;
                    unchecked { long product = (long)(int)c.S1 * (int)c.S1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A0 = unchecked(c.V0 + c.V1);
                    c.RA = 0x80112204u;
                    SquareRoot0(c, m);
                    c.A1 = c.V0;
                    c.V1 = (uint)(short)m.ReadU16(c.S3);
                    c.A3 = (uint)(short)m.ReadU16(c.S4);
                    c.A0 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000002u));
                    c.V0 = (uint)(short)m.ReadU16(unchecked(c.S4 + 0x00000002u));
                    c.A2 = (uint)(short)m.ReadU16(unchecked(c.S4 + 0x00000004u));
                    c.S0 = unchecked(c.V1 - c.A3);
                    c.S2 = unchecked(c.A0 - c.V0);
                    c.V0 = unchecked(c.S7 + 0x00000040u);
                    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000004u));
                    c.V0 = unchecked((uint)((int)c.A1 < (int)c.V0 ? 1 : 0));
                    c.S1 = unchecked(c.V1 - c.A2);
                    // Blends toward the 0-argument target with the same weight rule. Example: S7 =
                    // 100 and a distance of 130 give weight 34, and the old offset keeps 30.
                    if (c.V0 != 0x00000000u)
                    {
                        c.V0 = unchecked(c.A1 - 0x00000040u);
                        c.A1 = unchecked(c.S7 - c.V0);
                        c.V0 = unchecked((uint)((int)c.A1 < 0x00000041 ? 1 : 0));
                        if (c.V0 == 0x00000000u) c.A1 = 0x00000040u;
                        c.V0 = 0x00000040u;
                        c.V0 = unchecked(c.V0 - c.A1);
                        unchecked { long product = (long)(int)c.S0 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.S0 = c.LO;
                        unchecked { long product = (long)(int)c.S2 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.S2 = c.LO;
                        unchecked { long product = (long)(int)c.S1 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.T4 = m.ReadU32(unchecked(c.SP + 0x0024u));
                        c.S1 = c.LO;
                        c.V0 = unchecked(c.T4 - c.A3);
                        unchecked { long product = (long)(int)c.V0 * (int)c.A1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.V1 = c.LO;
                        unchecked { long product = (long)(int)c.S6 * (int)c.A1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.T4 = m.ReadU32(unchecked(c.SP + 0x0028u));
                        c.A0 = c.LO;
                        c.V0 = unchecked(c.T4 - c.A2);
                        unchecked { long product = (long)(int)c.V0 * (int)c.A1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                        c.S0 = unchecked(c.S0 + c.V1);
                        c.S0 = unchecked((uint)((int)c.S0 >> 6));
                        c.S2 = unchecked(c.S2 + c.A0);
                        c.S2 = unchecked((uint)((int)c.S2 >> 6));
                        c.T0 = c.LO;
                        c.S1 = unchecked(c.S1 + c.T0);
                        c.S1 = unchecked((uint)((int)c.S1 >> 6));
                    }
                    // This chain has no odd-slot widening: the blended offset goes straight into
                    // the length computation.
                    if (c.S0 == 0x00000000u && c.S2 == 0x00000000u) c.S0 = 0x00000004u;
                    unchecked { long product = (long)(int)c.S0 * (int)c.S0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V0 = c.LO;
                    unchecked { long product = (long)(int)c.S2 * (int)c.S2; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A0 = unchecked(c.V0 + c.V1);
                    c.RA = 0x80112300u;
                    SquareRoot0(c, m);
                    unchecked { long product = (long)(int)c.V0 * (int)c.V0; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V0 = c.LO;
                    unchecked { long product = (long)(int)c.S1 * (int)c.S1; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A0 = unchecked(c.V0 + c.V1);
                    c.RA = 0x80112320u;
                    SquareRoot0(c, m);
                    unchecked { long product = (long)(int)c.S0 * (int)c.S6; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    if (c.A1 != 0x00000000u)
                    {
                        if (c.V1 == 0x80000000u && c.A1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; }
                        else { c.LO = unchecked((uint)((int)c.V1 / (int)c.A1)); c.HI = unchecked((uint)((int)c.V1 % (int)c.A1)); }
                    }
                    if (c.A1 == 0x00000000u) Bios.Break(c, m);
                    c.At = 0x80000000u;
                    if (c.A1 == 0xFFFFFFFFu && c.V1 == c.At) Bios.Break(c, m);
                    c.V1 = c.LO;
                    unchecked { long product = (long)(int)c.S2 * (int)c.S6; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.T0 = c.LO;
                    if (c.A1 != 0x00000000u)
                    {
                        if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; }
                        else { c.LO = unchecked((uint)((int)c.T0 / (int)c.A1)); c.HI = unchecked((uint)((int)c.T0 % (int)c.A1)); }
                    }
                    if (c.A1 == 0x00000000u) Bios.Break(c, m);
                    c.At = 0x80000000u;
                    if (c.A1 == 0xFFFFFFFFu && c.T0 == c.At) Bios.Break(c, m);
                    c.A0 = c.LO;
                    unchecked { long product = (long)(int)c.S1 * (int)c.S6; c.LO = (uint)product; c.HI = (uint)(product >> 32); }
                    c.T0 = c.LO;
                    if (c.A1 != 0x00000000u)
                    {
                        if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) { c.LO = 0x80000000u; c.HI = 0x00000000u; }
                        else { c.LO = unchecked((uint)((int)c.T0 / (int)c.A1)); c.HI = unchecked((uint)((int)c.T0 % (int)c.A1)); }
                    }
                    if (c.A1 == 0x00000000u) Bios.Break(c, m);
                    c.At = 0x80000000u;
                    if (c.A1 == 0xFFFFFFFFu && c.T0 == c.At) Bios.Break(c, m);
                    c.A1 = c.LO;
                    c.V0 = (uint)m.ReadU16(c.S4);
                    c.V0 = unchecked(c.V0 + c.V1);
                    m.WriteU16(c.S3, unchecked((ushort)c.V0));
                    c.V0 = (uint)m.ReadU16(unchecked(c.S4 + 0x00000002u));
                    c.V0 = unchecked(c.V0 + c.A0);
                    m.WriteU16(unchecked(c.S3 + 0x00000002u), unchecked((ushort)c.V0));
                    c.V0 = (uint)m.ReadU16(unchecked(c.S4 + 0x00000004u));
                    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S3 + 0x00000002u));
                    c.V0 = unchecked(c.V0 + c.A1);
                    m.WriteU16(unchecked(c.S3 + 0x00000004u), unchecked((ushort)c.V0));
                    // A positive second halfword is cleared to 0 here as well.
                    if ((int)c.V1 > 0) m.WriteU16(unchecked(c.S3 + 0x00000002u), unchecked((ushort)0x0000));
                    c.T4 = m.ReadU32(unchecked(c.SP + 0x0020u));
                    c.S5 = unchecked(c.S5 + 0x00000001u);
                    c.V0 = unchecked((uint)((int)c.S5 < (int)c.T4 ? 1 : 0));
                    // The point just placed becomes the reference S4 for the next slot, which is
                    // what makes each point follow its direct predecessor.
                    c.S4 = c.S3;
                } while (c.V0 != 0x00000000u);
            }
            // Restores the saved registers from the frame.
            c.V1 = 0x800B0000u;
            c.RA = m.ReadU32(unchecked(c.SP + 0x005Cu));
            c.FP = m.ReadU32(unchecked(c.SP + 0x0058u));
            c.S7 = m.ReadU32(unchecked(c.SP + 0x0054u));
            c.S6 = m.ReadU32(unchecked(c.SP + 0x0050u));
            c.S5 = m.ReadU32(unchecked(c.SP + 0x004Cu));
            c.S4 = m.ReadU32(unchecked(c.SP + 0x0048u));
            c.S3 = m.ReadU32(unchecked(c.SP + 0x0044u));
            c.S2 = m.ReadU32(unchecked(c.SP + 0x0040u));
            c.S1 = m.ReadU32(unchecked(c.SP + 0x003Cu));
            c.S0 = m.ReadU32(unchecked(c.SP + 0x0038u));
            // Writes 0x28 into the word at 0x800AAE34 on every exit, whichever step value the
            // chains used.
            c.V0 = 0x00000028u;
            m.WriteU32(unchecked(c.V1 - 0x000051CCu), c.V0);
            // Pops the 0x60-byte frame.
            c.SP = unchecked(c.SP + 0x0060u);
        }
    }
}
