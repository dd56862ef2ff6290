/*
 * Helpers that work on fixed-address records in emulated memory through a shared CpuContext.
 * Arguments arrive in A0–A3, results leave in V0, and S registers and RA are kept in a stack frame
 * taken from SP. ptr_80110EF0_FOR_rel2 fills a nine-word table of code addresses, six of which are
 * entry addresses of methods here, so those methods run when something calls through that table.
 * ptr_801112A8 and func_801114E8 index one array of 1620-byte records. ptr_80110FA8 reads the +0
 * and +0x440 halfwords of its A0 block, the offsets ptr_801112A8 writes. func_8010DA98 claims and
 * sets up a 64-byte slot whose +0x38 word holds ptr_8010DB74's address.
 */
namespace Recompiled
{
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Dispatch;

    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Asks func_80043984 for a slot index and publishes it. When the index is not -1, it sets
        /// up the 64-byte slot at 0x800AF2E8 + index*64. V0 returns the index in both cases: on
        /// failure V0 already holds 0xFFFFFFFF, which equals S1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010DA98(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010DA98u);
            // This is a 32-byte frame. S0, S1, S2 and RA are saved at +16..+28 and restored from
            // the same slots before returning.
            c.SP -= 32u;
            m.WriteU32(c.SP + 24u, c.S2);
            // The caller's A0 is kept in S2 because the calls below overwrite A0; it ends up in
            // the slot's +0x34 halfword.
            c.S2 = c.A0;

            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);

            c.RA = 0x8010DAB4u;
            func_80043984(c, m);
            c.V1 = 0x800B_0000u;
            // Only the low 16 bits of func_80043984's result are kept, sign-extended, so
            // 0x0000FFFF becomes -1 and matches the no-slot test below.
            c.V0 = c.V0 << 16;
            c.S1 = (uint)((int)c.V0 >> 16);

            c.V0 = 0xFFFF_FFFFu;

            // The index, or -1, goes to the word at 0x800AB1A8 before the test, so that word is
            // updated even when no slot is found.
            m.WriteU32(c.V1 - 0x4E58u, c.S1);
            if (c.S1 != c.V0)
            {
                c.V0 = 0x800B_0000u;
                c.V0 = c.V0 - 0x0D18u;

                // Slot address = index*64 + 0x800AF2E8. For example, index 3 gives 0x800AF2E8 +
                // 0xC0 = 0x800AF3A8.
                c.S0 = c.S1 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 0x0000_0002u;

                c.V0 = 0x8011_0000u;
                c.V0 = c.V0 - 0x248Cu;

                // 0x8011_0000 - 0x248C = 0x8010DB74, the entry address of ptr_8010DB74, is stored
                // in the slot's +0x38 word.
                m.WriteU32(c.S0 + 0x0038u, c.V0);
                c.V0 = 0x0000_001Cu;
                m.WriteU16(c.S0 + 0x0002u, (ushort)(c.V0));
                c.RA = 0x8010DAFCu;
                // func_8006D2C8 gets A0 = slot and A1 = 2 when only +0x38 and +0x02 are set. The
                // remaining fields are written before func_8006D400 receives the same two
                // arguments.
                func_8006D2C8(c, m);

                c.A0 = c.S0;
                c.A1 = 0x0000_0002u;
                c.V0 = 0x0000_0200u;

                m.WriteU16(c.S0 + 0x0014u, (ushort)(c.V0));
                m.WriteU16(c.S0 + 0x0016u, (ushort)(c.V0));
                m.WriteU16(c.S0 + 0x0018u, (ushort)(c.V0));
                c.V0 = 0x0000_0080u;

                m.WriteU8(c.S0 + 0x0004u, (byte)(0));
                m.WriteU16(c.S0 + 0x0008u, (ushort)(0));
                m.WriteU16(c.S0 + 0x000Au, (ushort)(0));
                m.WriteU16(c.S0 + 0x000Cu, (ushort)(0));
                m.WriteU16(c.S0 + 0x000Eu, (ushort)(0));
                m.WriteU16(c.S0 + 0x0010u, (ushort)(0));
                m.WriteU16(c.S0 + 0x0012u, (ushort)(0));
                m.WriteU16(c.S0 + 0x0020u, (ushort)(0));
                m.WriteU16(c.S0 + 0x0022u, (ushort)(0));
                m.WriteU16(c.S0 + 0x0024u, (ushort)(0));
                // +0x26 is the one field in this group that gets 0x80 rather than zero.
                m.WriteU16(c.S0 + 0x0026u, (ushort)(c.V0));
                m.WriteU16(c.S0 + 0x0028u, (ushort)(0));
                m.WriteU16(c.S0 + 0x002Au, (ushort)(0));
                m.WriteU16(c.S0 + 0x0034u, (ushort)(c.S2));
                c.RA = 0x8010DB54u;
                func_8006D400(c, m);

                // V0 is set to the slot index. The +0x1E halfword is cleared only after
                // func_8006D400 has run.
                c.V0 = c.S1;
                m.WriteU16(c.S0 + 0x001Eu, (ushort)(0));
            }

            c.RA = m.ReadU32(c.SP + 0x001Cu);
            c.S2 = m.ReadU32(c.SP + 0x0018u);
            c.S1 = m.ReadU32(c.SP + 0x0014u);
            c.S0 = m.ReadU32(c.SP + 0x0010u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Its address is the value func_8010DA98 stores in each new slot's +0x38 word, so a call
        /// through that word does no work on the context.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010DB74(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010DB74u);
            // Intentionally empty
        }

        /// <summary>
        /// Zeroes T4 and reads a run of bytes from fixed addresses at 0xFFFFD048, 0xFFFFD060 and
        /// 0xFFFFD078. It then passes the same context and memory to Dispatcher.Call with
        /// 0x8010DBE8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010DB7C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010DB7Cu);
            c.T4 = 0u;
            // Each read sign-extends its byte and replaces S0, so only the last read, from
            // 0xFFFFD060, is left in S0 when dispatch happens.
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD060u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD060u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD060u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD048u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD060u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD060u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD078u));
            c.S0 = (uint)(sbyte)(m.ReadU8(0xFFFFD060u));

            Dispatcher.Call(c, m, 0x8010DBE8u);
        }

        /// <summary>
        /// Fills the nine words A0+0x00..A0+0x20 with 0x8011_0000 + offset addresses and reads
        /// nothing. Six of these are entry addresses of methods here: +0x00 = 0x80110F58, +0x04 =
        /// 0x80110F60, +0x08 = 0x80110FA8, +0x10 = 0x80111138, +0x14 = 0x801112A8 and +0x1C =
        /// 0x80111404.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110EF0_FOR_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80110EF0u);
            c.V0 = 0x8011_0000u;
            c.V0 = c.V0 + 0x0F58u;
            m.WriteU32(c.A0, c.V0);
            c.V0 = 0x8011_0000u;
            c.V0 = c.V0 + 0x0F60u;
            m.WriteU32(c.A0 + 0x0004u, c.V0);
            c.V0 = 0x8011_0000u;
            c.V0 = c.V0 + 0x0FA8u;
            m.WriteU32(c.A0 + 0x0008u, c.V0);
            c.V0 = 0x8011_0000u;
            c.V0 = c.V0 + 0x15F4u;
            m.WriteU32(c.A0 + 0x0018u, c.V0);
            c.V0 = 0x8011_0000u;
            c.V0 = c.V0 + 0x1404u;
            m.WriteU32(c.A0 + 0x001Cu, c.V0);
            c.V0 = 0x8011_0000u;
            c.V0 = c.V0 + 0x5408u;
            m.WriteU32(c.A0 + 0x0020u, c.V0);
            c.V0 = 0x8011_0000u;
            c.V0 = c.V0 + 0x1138u;
            m.WriteU32(c.A0 + 0x0010u, c.V0);
            c.V0 = 0x8011_0000u;
            c.V0 = c.V0 + 0x12A8u;
            // +0x0C is written as zero between the load of V0 and its store, so +0x14 still
            // receives 0x801112A8.
            m.WriteU32(c.A0 + 0x000Cu, 0);
            m.WriteU32(c.A0 + 0x0014u, c.V0);
        }

        /// <summary>
        /// The table entry at +0x00 set by ptr_80110EF0_FOR_rel2 points here; apart from
        /// CallRing.Enter it changes neither registers nor memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F58_FOR_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80110F58u);
        }

        /// <summary>
        /// The table entry at +0x04 points here. If the A0 object's +0x34 word is not 0x4D3, it
        /// calls func_8001FFA8 with the arguments swapped (A0 = A1, A1 = object). Otherwise it only
        /// decrements the object's +0x30 word.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F60_FOR_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80110F60u);
            c.SP = c.SP - 24u;
            // A0 is copied to A2 first because both branches overwrite A0 with A1.
            c.A2 = c.A0;
            m.WriteU32(c.SP + 16u, c.RA);
            c.V1 = m.ReadU32(c.A2 + 0x0034u);
            c.V0 = 0x4D3u;

            if (c.V1 != c.V0)
            {
                c.A0 = c.A1;
                c.A1 = c.A2;
                c.RA = 0x80110F98u;
                func_8001FFA8(c, m);
            }
            else
            {
                c.A0 = c.A1;
                c.V0 = m.ReadU32(c.A2 + 0x0030u);
                c.V0 = c.V0 - 1u;
                // The decrement wraps at 32 bits, so 0 becomes 0xFFFFFFFF.
                m.WriteU32(c.A2 + 0x0030u, c.V0);
            }
            c.RA = m.ReadU32(c.SP + 0x0010u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// The table entry at +0x08 points here. A0 is a block whose +0 halfword n selects a
        /// 160-byte record at 0x800D4FB8, and A1 is a second index k. The byte at A0+6 picks one of
        /// two paths. Both write the word at record n +0x40, call routines with A3 = 0x800D62B0 +
        /// k*240, and end in func_8006EDC8(A0, 0x800D4DE0, 0x10).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110FA8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80110FA8u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A0;

            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            c.V1 = 0x800D0000u;
            m.WriteU32(c.SP + 20u, c.S1);

            c.S1 = c.V1 + 0x4FB8u;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 16u, c.S0);
            c.A2 = (uint)(short)(m.ReadU16(c.S2));
            c.V1 = (uint)(m.ReadU8(c.S2 + 0x0006u));

            // V0 = ((n<<2)+n)<<5 = n*160. For example, n = 2 gives 320 = 0x140.
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.A2;
            c.V0 = c.V0 << 5;
            if (c.V1 == 0u)
            {
                c.S4 = c.V0 + c.S1;
                c.A0 = c.S2;
                // k*240 comes from ((k<<4)-k)<<4 and is added to 0x800D62B0 to form A3.
                c.V0 = c.S3 << 4;
                c.V0 = c.V0 - c.S3;
                c.V0 = c.V0 << 4;
                c.A3 = 0x800D0000u;
                c.A3 = c.A3 + 0x62B0u;
                c.A3 = c.V0 + c.A3;
                c.V1 = c.A2 - 1u;

                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 5;
                // (n-1)*160 + 0x800D4FB8 + 0xE0 is the same word as n*160 + 0x800D4FB8 + 0x40.
                // With n = 2: 0xA0 + 0xE0 = 0x180 = 0x140 + 0x40. That word receives 0xF.
                c.V0 = c.S1 + c.V0;
                c.V1 = 0xFu;
                m.WriteU32(c.V0 + 0x00E0u, c.V1);
                c.V0 = (uint)(short)(m.ReadU16(c.S2));
                c.A2 = (uint)(short)(m.ReadU16(c.S2 + 0x0440u));
                c.A1 = c.V0 << 2;
                c.A1 = c.A1 + c.V0;
                c.A1 = c.A1 << 5;
                c.A1 = c.A1 + c.S1;
                c.RA = 0x801110F4u;
                // func_80074618 gets A0 = block, A1 = the record for the re-read halfword, A2 =
                // the +0x440 halfword and A3 = 0x800D62B0 + k*240.
                func_80074618(c, m);

                c.A0 = c.S2;
                c.A1 = 0x800D0000u;
                c.A1 = c.A1 + 0x4DE0u;
                c.A2 = 0x10u;
                // A0 and A2 are loaded for the func_8006EDC8 call after the branches. On this
                // path, halfwords +0x0E, +0x10 and +0x12 of 0x800D4DE0 are all cleared.
                m.WriteU16(c.A1 + 0x000Eu, (ushort)(0));
                m.WriteU16(c.A1 + 0x0010u, (ushort)(0));
                m.WriteU16(c.A1 + 0x0012u, (ushort)(0));
            }
            else
            {
                c.S4 = c.V0 + c.S1;
                c.A1 = c.S4;
                // Moving S1 forward one record lets the (n-1)*160 offset below land on record n.
                // The +0x40 written here is therefore the same word the other path fills.
                c.S1 = c.S1 + 160u;
                c.V1 = c.A2 - 1u;

                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 5;
                c.V0 = c.V0 + c.S1;
                c.V1 = 0x16u;

                c.S0 = 0x800D0000u;
                c.S0 = c.S0 + 0x61C0u;
                // This path first puts 0x16 in that word and calls func_800749F8. It then
                // overwrites the word with 0xF before func_800747D4.
                m.WriteU32(c.V0 + 0x0040u, c.V1);
                c.V0 = (uint)(short)(m.ReadU16(c.S2));
                c.A2 = (uint)(short)(m.ReadU16(c.S2 + 0x0440u));
                c.A3 = c.V0 << 4;
                c.A3 = c.A3 - c.V0;
                c.A3 = c.A3 << 4;
                // A3 = 0x800D61C0 + n*240 for func_800749F8, built from the +0 halfword rather
                // than from k.
                c.A3 = c.A3 + c.S0;
                c.RA = 0x80111038u;
                func_800749F8(c, m);

                c.A0 = c.S2;
                c.A1 = c.S4;
                c.A2 = 0x10u;
                c.A3 = c.S3 << 4;
                c.A3 = c.A3 - c.S3;
                c.A3 = c.A3 << 4;
                // 0x800D61C0 + 0xF0 = 0x800D62B0, so func_800747D4 receives the same k*240 address
                // the other path uses.
                c.S0 = c.S0 + 0xF0u;
                c.V1 = (uint)(short)(m.ReadU16(c.S2));
                c.A3 = c.A3 + c.S0;
                c.V1 = c.V1 - 1u;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 5;
                c.V0 = c.V0 + c.S1;
                c.V1 = 0xFu;
                m.WriteU32(c.V0 + 0x0040u, c.V1);
                c.RA = 0x8011107Cu;
                func_800747D4(c, m);

                c.A0 = c.S2;
                c.A1 = 0x800D0000u;
                c.A1 = c.A1 + 0x4DE0u;
                c.A2 = 0x10u;
                c.V0 = 0xFFFFF800u;
                m.WriteU16(c.A1 + 0x000Eu, (ushort)(0));
                m.WriteU16(c.A1 + 0x0010u, (ushort)(0));
                // Unlike the other path, +0x12 receives 0xF800, the low half of 0xFFFFF800,
                // instead of 0.
                m.WriteU16(c.A1 + 0x0012u, (ushort)(c.V0));
            }

            c.RA = 0x80111118u;
            // Both paths reach this call with A0 = block, A1 = 0x800D4DE0 and A2 = 0x10.
            func_8006EDC8(c, m);

            c.RA = m.ReadU32(c.SP + 0x0024u);
            c.S4 = m.ReadU32(c.SP + 0x0020u);
            c.S3 = m.ReadU32(c.SP + 0x001Cu);
            c.S2 = m.ReadU32(c.SP + 0x0018u);
            c.S1 = m.ReadU32(c.SP + 0x0014u);
            c.S0 = m.ReadU32(c.SP + 0x0010u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// The table entry at +0x10 points here. It fills a 244-byte record at 0x800D6B48 + A0*244
        /// with fixed word constants and calls nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111138(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111138u);
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x6B48u;
            // A0*244 is built in steps: (A0<<4)-A0 = 15, <<2 = 60, +A0 = 61, <<2 = 244 times A0.
            // For example, A0 = 2 gives 488 = 0x1E8.
            c.V0 = c.A0 << 4;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = 0x4BEu;
            c.A2 = 0x4ADu;
            m.WriteU32(c.V0 + 0x00E0u, c.V1);
            c.V1 = 0x4AEu;
            m.WriteU32(c.V0 + 0x0014u, c.V1);
            c.V1 = 3u;
            m.WriteU32(c.V0 + 0x001Cu, c.V1);
            c.V1 = 0x4B4u;
            c.A0 = 0x4B5u;
            c.A1 = 0x4B6u;
            m.WriteU32(c.V0 + 0x00A0u, c.V1);
            c.V1 = 0x4B7u;
            m.WriteU32(c.V0 + 0x00C8u, c.V1);
            c.V1 = 0x4B9u;
            m.WriteU32(c.V0 + 0x00D0u, c.V1);
            c.V1 = 0x4BAu;
            m.WriteU32(c.V0 + 0x00D4u, c.V1);
            c.V1 = 0x4BCu;
            m.WriteU32(c.V0 + 0x00DCu, c.V1);
            c.V1 = 0x4BDu;
            m.WriteU32(c.V0 + 0x0028u, c.V1);
            c.V1 = 0x4B3u;
            m.WriteU32(c.V0 + 0x0008u, c.V1);
            c.V1 = 0x4CBu;
            m.WriteU32(c.V0 + 0x0034u, c.V1);
            c.V1 = 0x4CCu;
            m.WriteU32(c.V0 + 0x0038u, c.V1);
            c.V1 = 0x4D1u;
            m.WriteU32(c.V0 + 0x003Cu, c.V1);
            c.V1 = 0x4D2u;
            m.WriteU32(c.V0 + 0x0040u, c.V1);
            c.V1 = 0x4CFu;
            m.WriteU32(c.V0 + 0x0044u, c.V1);
            c.V1 = 0x4D0u;
            m.WriteU32(c.V0 + 0x0048u, c.V1);
            c.V1 = 0x4CDu;
            m.WriteU32(c.V0 + 0x004Cu, c.V1);
            c.V1 = 0x4CEu;
            m.WriteU32(c.V0 + 0x0050u, c.V1);
            c.V1 = 0x4C7u;
            m.WriteU32(c.V0 + 0x0054u, c.V1);
            c.V1 = 0x4C8u;
            m.WriteU32(c.V0 + 0x0058u, c.V1);
            c.V1 = 0x4C9u;
            m.WriteU32(c.V0 + 0x005Cu, c.V1);
            c.V1 = 0x4CAu;
            m.WriteU32(c.V0 + 0x0060u, c.V1);
            c.V1 = 0x4C5u;
            m.WriteU32(c.V0 + 0x0064u, c.V1);
            c.V1 = 0x4C6u;
            m.WriteU32(c.V0 + 0x0068u, c.V1);
            c.V1 = 0x4A2u;
            // From here A0, A1, A2 and V1 are reloaded with constants, and each value is stored at
            // several offsets. One value therefore fills more than one field, and +0xB4, +0xE4,
            // +0xE8 and +0xEC get 0.
            m.WriteU32(c.V0 + 0x0010u, c.A0);
            m.WriteU32(c.V0 + 0x00CCu, c.A0);
            m.WriteU32(c.V0 + 0x00D8u, c.A0);
            c.A0 = 0x4A4u;
            m.WriteU32(c.V0 + 0x00C4u, c.A1);
            m.WriteU32(c.V0 + 0x00C0u, c.A1);
            c.A1 = 0x4A3u;
            m.WriteU32(c.V0 + 0x006Cu, c.V1);
            m.WriteU32(c.V0 + 0x0080u, c.V1);
            c.V1 = 0x4A5u;
            m.WriteU32(c.V0 + 0x0000u, c.A2);
            m.WriteU32(c.V0 + 0x00B0u, c.A0);
            m.WriteU32(c.V0 + 0x007Cu, c.A1);
            m.WriteU32(c.V0 + 0x008Cu, c.V1);
            c.V1 = 0x4EDu;
            m.WriteU32(c.V0 + 0x009Cu, c.V1);
            c.V1 = 0x4E6u;
            m.WriteU32(c.V0 + 0x00A4u, c.V1);
            c.V1 = 0x4E5u;
            m.WriteU32(c.V0 + 0x0088u, c.A0);
            m.WriteU32(c.V0 + 0x0084u, c.A0);
            m.WriteU32(c.V0 + 0x0070u, c.A1);
            m.WriteU32(c.V0 + 0x0074u, c.A0);
            m.WriteU32(c.V0 + 0x00A8u, c.A2);
            m.WriteU32(c.V0 + 0x00ACu, c.A2);
            m.WriteU32(c.V0 + 0x00B4u, 0u);
            m.WriteU32(c.V0 + 0x00BCu, c.A2);
            m.WriteU32(c.V0 + 0x00E4u, 0u);
            m.WriteU32(c.V0 + 0x00E8u, 0u);
            m.WriteU32(c.V0 + 0x00ECu, 0u);
            m.WriteU32(c.V0 + 0x00F0u, c.V1);
        }

        /// <summary>
        /// The table entry at +0x14 points here. For index i in A0 it sets up the 1620-byte record
        /// at 0x800AD330 + (i+1)*1620 and runs func_80047960 on it twice. It then fills a block at
        /// 0x800D57A0 + i*160 with -1 words and overwrites some of them with small fixed numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801112A8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801112A8u);
            c.SP = c.SP - 32u;
            c.A2 = c.A0;
            c.A3 = 0x800B_0000u;
            c.A3 = c.A3 - 0x2CD0u;

            // 27*i comes from ((i<<3)-i)<<2 - i; then S1 = ((27i<<4)-27i)<<2 = 1620*i. Adding
            // 0x654 (1620) makes it (i+1)*1620 above 0x800AD330.
            c.V0 = c.A2 << 3;
            c.V0 = c.V0 - c.A2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A2;
            m.WriteU32(c.SP + 0x0014u, c.S1);

            c.S1 = c.V0 << 4;
            c.S1 = c.S1 - c.V0;
            c.S1 = c.S1 << 2;
            c.V0 = c.A3 + 0x0654u;
            c.S1 = c.S1 + c.V0;
            c.A0 = c.S1;
            c.A1 = 0x0000_000Fu;

            // S0 applies the same formula to i+1 directly, so S0 and S1 name the same record. For
            // example, i = 0 gives 0x800AD330 + 0x654 = 0x800AD984 for both.
            c.V1 = c.A2 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            m.WriteU32(c.SP + 0x0010u, c.S0);

            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 + c.A3;
            m.WriteU32(c.SP + 0x001Cu, c.RA);
            m.WriteU32(c.SP + 0x0018u, c.S2);
            // The record's +0 halfword gets i+1, truncated to 16 bits.
            m.WriteU16(c.S0 + 0x0000u, (ushort)(c.V1));
            c.V1 = c.A2 << 2;
            c.V1 = c.V1 + c.A2;
            c.V1 = c.V1 << 5;
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 + 0x57A0u;
            // S2 = 0x800D57A0 + i*160, built as ((i<<2)+i)<<5.
            c.S2 = c.V1 + c.V0;
            c.RA = 0x80111338u;
            // func_80047960 is called with A0 = record and A1 = 0xF, then again with A1 = 0x16.
            func_80047960(c, m);

            c.A0 = c.S1;
            c.A1 = 0x0000_0016u;
            c.RA = 0x80111344u;
            func_80047960(c, m);

            c.A0 = 0u;
            c.A1 = 0xFFFFFFFFu;
            c.V1 = c.S2;
            c.V0 = 0x0000_001Eu;
            // The +0x440 halfword is set to 30 and re-read as a signed limit on every pass. The
            // loop writes 0xFFFFFFFF to 30 consecutive words (120 bytes) from S2. The first word
            // is written before any limit test.
            m.WriteU16(c.S0 + 0x0440u, (ushort)(c.V0));
            while (true)
            {
                m.WriteU32(c.V1 + 0x0000u, c.A1);
                c.V0 = (uint)(short)(m.ReadU16(c.S0 + 0x0440u));
                c.A0 = c.A0 + 1u;
                c.V0 = (uint)(((int)c.A0 < (int)c.V0) ? 1 : 0);
                if (c.V0 == 0u) break;
                c.V1 = c.V1 + 4u;
            }
            c.V1 = c.V1 + 4u;
            // Selected words of the -1 fill are then overwritten with 1 to 14. +0x38 and +0x3C
            // both get 0xD, +0x54 and +0x58 both get 0xA, and +0x00 becomes 0.
            c.V0 = 1u;
            m.WriteU32(c.S2 + 0x0004u, c.V0);
            c.V0 = 2u;
            m.WriteU32(c.S2 + 0x0008u, c.V0);
            c.V0 = 3u;
            m.WriteU32(c.S2 + 0x000Cu, c.V0);
            c.V0 = 4u;
            m.WriteU32(c.S2 + 0x0018u, c.V0);
            c.V0 = 5u;
            m.WriteU32(c.S2 + 0x001Cu, c.V0);
            c.V0 = 6u;
            m.WriteU32(c.S2 + 0x0020u, c.V0);
            c.V0 = 7u;
            m.WriteU32(c.S2 + 0x002Cu, c.V0);
            c.V0 = 8u;
            m.WriteU32(c.S2 + 0x004Cu, c.V0);
            c.V0 = 9u;
            c.A0 = 0xAu;
            m.WriteU32(c.S2 + 0x0050u, c.V0);
            c.V0 = 0xBu;
            m.WriteU32(c.S2 + 0x0030u, c.V0);
            c.V0 = 0xCu;
            c.V1 = 0xDu;
            m.WriteU32(c.S2 + 0x0034u, c.V0);
            c.V0 = 0xEu;
            m.WriteU32(c.S2 + 0x0000u, 0);
            m.WriteU32(c.S2 + 0x0058u, c.A0);
            m.WriteU32(c.S2 + 0x003Cu, c.V1);
            m.WriteU32(c.S2 + 0x0064u, c.V0);
            m.WriteU32(c.S2 + 0x0038u, c.V1);
            m.WriteU32(c.S2 + 0x0054u, c.A0);
            c.RA = m.ReadU32(c.SP + 0x001Cu);
            c.S2 = m.ReadU32(c.SP + 0x0018u);
            c.S1 = m.ReadU32(c.SP + 0x0014u);
            c.S0 = m.ReadU32(c.SP + 0x0010u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// The table entry at +0x1C points here. It passes A0 unchanged to func_80111424 and keeps
        /// only RA in a 24-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111404(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111404u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 0x80111414u;
            func_80111424(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// A0 points at a counter word. Twelve times, it reads the next word of the table at
        /// 0x80116BF4 and calls func_80058018 with that word, 0x800AB2A0 and 0x800B2BA8 +
        /// counter*44. It stores the counter in the next of twelve words from 0x800DDAD8, then
        /// increments it. For example, a counter starting at 5 writes 5 through 16 and ends at 17.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111424(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111424u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);

            c.S2 = 0u;
            c.V0 = 0x800B_0000u;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.V0 + 0x2BA8u;
            c.V0 = 0x800E_0000u;
            m.WriteU32(c.SP + 32u, c.S4);
            // 0x800E_0000 - 0x2678 = 0x800DD988. With S1 starting at 0x150, the first store goes
            // to 0x800DDAD8.
            c.S4 = c.V0 - 0x2678u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 0x150u;
            c.V0 = 0x8011_0000u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.V0 + 0x6BF4u;
            m.WriteU32(c.SP + 40u, c.RA);
            while (true)
            {
                c.A0 = m.ReadU32(c.S0 + 0x0000u);
                c.S0 = c.S0 + 4u;
                c.S2 = c.S2 + 1u;
                c.A1 = 0x800B_0000u;
                c.V0 = m.ReadU32(c.S3 + 0x0000u);
                c.A1 = c.A1 - 0x4D60u;
                // counter*44 is built from v in steps: 3v, 12v, 11v, then 44v.
                c.A2 = c.V0 << 1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 - c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 + c.S5;
                c.RA = 0x8011149Cu;
                func_80058018(c, m);

                // The counter is re-read after the call, so any change func_80058018 makes to that
                // word is what gets stored and incremented.
                c.V1 = m.ReadU32(c.S3 + 0x0000u);
                c.V0 = c.S1 + c.S4;
                m.WriteU32(c.V0 + 0x0000u, c.V1);
                c.V0 = m.ReadU32(c.S3 + 0x0000u);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.S3 + 0x0000u, c.V0);
                // S2 runs 1..12 and is tested after its increment, so the body runs exactly 12
                // times.
                c.V0 = (uint)(((int)c.S2 < 0xC) ? 1 : 0);
                if (c.V0 == 0u) break;
                c.S1 = c.S1 + 4u;
            }
            c.S1 = c.S1 + 4u;
            c.RA = m.ReadU32(c.SP + 0x0028u);
            c.S5 = m.ReadU32(c.SP + 0x0024u);
            c.S4 = m.ReadU32(c.SP + 0x0020u);
            c.S3 = m.ReadU32(c.SP + 0x001Cu);
            c.S2 = m.ReadU32(c.SP + 0x0018u);
            c.S1 = m.ReadU32(c.SP + 0x0014u);
            c.S0 = m.ReadU32(c.SP + 0x0010u);
            c.SP = c.SP + 48u;
        }

        /// <summary>
        /// For index i in A0 it uses the 1620-byte record at 0x800AD984 + i*1620, the address
        /// ptr_801112A8 computes for the same i. If the record's signed +0x5E8 halfword is nonzero,
        /// it calls func_800310B4 and formats the halfword divided by 30 with sprintf. It then
        /// passes the text to func_8006C65C and decrements the halfword by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801114E8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801114E8u);
            c.SP = c.SP - 144u;
            m.WriteU32(c.SP + 0x0084u, c.S1);
            c.S1 = c.A0;
            // i*1620 is built from 27*i, then 405*i, then <<2, as in ptr_801112A8. 0x800B0000 -
            // 0x267C = 0x800AD984 = 0x800AD330 + 1620.
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x800B_0000u;
            c.V0 = c.V0 - 0x267Cu;
            m.WriteU32(c.SP + 0x0080u, c.S0);

            c.S0 = c.V1 + c.V0;
            m.WriteU32(c.SP + 0x0088u, c.RA);
            c.V0 = (uint)(short)(m.ReadU16(c.S0 + 0x05E8u));
            if (c.V0 != 0u)
            {
                // A0 still holds i here, so func_800310B4 gets (i, 1) on every nonzero value.
                c.A1 = 1u;
                c.RA = 0x8011153Cu;
                func_800310B4(c, m);

                c.V1 = (uint)(short)(m.ReadU16(c.S0 + 0x05E8u));
                c.V0 = 1u;

                // func_800310B4 is called a second time, with (i, 0), only when the halfword
                // re-read after the first call equals 1.
                if (c.V1 != c.V0)
                {
                    c.V1 = 0x8888_0000u;
                }
                else
                {
                    c.V1 = 0x8888_0000u;
                    c.A0 = c.S1;
                    c.A1 = 0u;
                    c.RA = 0x80111558u;
                    func_800310B4(c, m);
                    c.V1 = 0x8888_0000u;
                }

                c.V0 = (uint)m.ReadU16(c.S0 + 0x05E8u);
                // Multiplying by 0x88888889 and taking HI + x, shifted right 4, minus the sign,
                // gives x/30 truncated toward zero. For x = 47: HI = -22, then 25, then 25>>4 = 1.
                // For x = -31: HI = 14, then -17>>4 = -2, minus -1 gives -1.
                c.V1 = c.V1 | 0x0000_8889u;
                c.V0 = c.V0 << 16;
                c.A2 = (uint)((int)c.V0 >> 16);
                long prod = (long)(int)c.A2 * (long)(int)c.V1;
                c.LO = (uint)prod;
                c.HI = (uint)(prod >> 32);

                // sprintf gets the buffer at SP+0x18, the format string at 0x80116B7C, and the
                // quotient as A2, sign-extended from 16 bits.
                c.A0 = c.SP + 0x0018u;
                c.A1 = 0x8011_0000u;
                c.A1 = c.A1 + 0x6B7Cu;
                c.V0 = (uint)((int)c.V0 >> 31);
                c.T0 = c.HI;
                c.A2 = c.T0 + c.A2;
                c.A2 = (uint)((int)c.A2 >> 4);
                c.A2 = c.A2 - c.V0;
                c.A2 = c.A2 << 16;
                c.A2 = (uint)((int)c.A2 >> 16);
                c.RA = 0x8011159Cu;
                sprintf(c, m);

                // func_8006C65C gets A0 = word i of the table at 0x80116BE8, A1 = the word at
                // 0x80116BF0, A2 = 0xFF7FF7F8 and A3 = 1. The buffer address goes in the stack
                // slot at SP+0x10 as a fifth argument.
                c.A2 = 0xFF7F_0000u;
                c.A2 = c.A2 | 0x0000_F7F8u;
                c.V0 = c.SP + 0x0018u;
                c.V1 = 0x8011_0000u;
                c.V1 = c.V1 + 0x6BE8u;
                m.WriteU32(c.SP + 0x0010u, c.V0);
                c.V0 = c.S1 << 2;
                c.V0 = c.V0 + c.V1;
                c.A0 = m.ReadU32(c.V0 + 0x0000u);
                c.V0 = 0x8011_0000u;
                c.A1 = m.ReadU32(c.V0 + 0x6BF0u);
                c.A3 = 1u;
                c.RA = 0x801115D0u;
                func_8006C65C(c, m);

                // The halfword is decremented with 16-bit wrap after the formatting call, so the
                // formatted value is the one from before the decrement.
                c.V0 = (uint)m.ReadU16(c.S0 + 0x05E8u);
                c.V0 = c.V0 - 1u;
                m.WriteU16(c.S0 + 0x05E8u, (ushort)(c.V0));
            }
            c.RA = m.ReadU32(c.SP + 0x0088u);
            c.S1 = m.ReadU32(c.SP + 0x0084u);
            c.S0 = m.ReadU32(c.SP + 0x0080u);
            c.SP = c.SP + 144u;
        }
    }
}
