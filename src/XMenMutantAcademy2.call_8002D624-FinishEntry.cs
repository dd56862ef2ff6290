/*
 * Two entry routines fill a pair of 16-byte records of eight 16-bit fields at 0x800D6F08 in
 * emulated memory. Each entry routine writes its own preset into the first record, then reads a
 * signed 16-bit selector at 0x800AE3DE. If the selector is below 35, it fetches a 32-bit word from
 * a table at 0x80095F6C indexed by it; otherwise it takes the default path. ApplyTableEntry maps
 * that word to a preset for the second record at 0x800D6F18, and the shared tails
 * FinishEntryWithOffset and FinishEntry write the fields most presets have in common. The helpers
 * pass state only through the V0 and V1 registers of the CpuContext, so each tail must be entered
 * with V0 holding the record base 0x800D6F08 and V1 holding the value it is about to store.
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
        /// Fills the first record with fields at offsets 0x00..0x0E = -4, 0, 1, 9, 8, 0, 3, 500
        /// (0x1F4), then chooses the second record's preset from the selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8002D624(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002D624);
            c.V0 = 0x800D0000;
            c.V1 = 0xFFFFFFFC;
            m.WriteU16(c.V0 + 0x6F08, (ushort)c.V1);
            c.V0 = c.V0 + 0x6F08;
            c.V1 = 0x00000001;
            m.WriteU16(c.V0 + 0x0004, (ushort)c.V1);
            c.V1 = 0x00000009;
            m.WriteU16(c.V0 + 0x0006, (ushort)c.V1);
            c.V1 = 0x00000008;
            m.WriteU16(c.V0 + 0x0008, (ushort)c.V1);
            c.V1 = 0x00000003;
            m.WriteU16(c.V0 + 0x000C, (ushort)c.V1);
            // V1 is loaded with 500 ahead of the two zero writes because only offset 0x0E stores
            // it; the zero fields take a literal.
            c.V1 = 0x000001F4;
            m.WriteU16(c.V0 + 0x0002, (ushort)0x0000);
            m.WriteU16(c.V0 + 0x000A, (ushort)0x0000);
            m.WriteU16(c.V0 + 0x000E, (ushort)c.V1);
            c.V0 = 0x800B0000;
            // 0x800B0000 - 0x1C22 = 0x800AE3DE. The halfword is sign-extended, so a stored 0xFFFF
            // becomes 0xFFFFFFFF here.
            c.V1 = (uint)(short)m.ReadU16(c.V0 - 0x1C22);
            // The comparison is unsigned, so this one test rejects selectors of 35 and above and
            // also any negative selector, e.g. -1 read as 0xFFFFFFFF; both kinds go to the default
            // preset.
            c.V0 = c.V1 < 35 ? 1u : 0u;
            if (c.V0 == 0)
            {
                // This V0 load is overwritten at once, because ApplyDefaultEntry sets the record
                // base itself.
                c.V0 = 0x80090000;
                ApplyDefaultEntry(c, m);
            }
            else
            {
                c.V0 = 0x80090000;
                c.V0 = c.V0 + 0x5F6C;
                // Each table slot is 4 bytes, so selector 3 reads the word at 0x80095F6C + 12 =
                // 0x80095F78.
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                // The word read from the table is only a switch key; ApplyTableEntry replaces V0
                // with the record base before writing, except in its fallback case.
                ApplyTableEntry(c, m);
            }
        }


        /// <summary>
        /// Same selector lookup as call_8002D624 but with a different first-record preset: offsets
        /// 0x00..0x0E = 0, 0, 0, 0, 12, 0, 3, 500.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8002D660(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002D660);
            c.V0 = 0x800D0000;
            m.WriteU16(c.V0 + 0x6F08, (ushort)0x0000);
            c.V0 = c.V0 + 0x6F08;
            c.V1 = 0x0000000C;
            m.WriteU16(c.V0 + 0x0008, (ushort)c.V1);
            c.V1 = 0x00000003;
            m.WriteU16(c.V0 + 0x000C, (ushort)c.V1);
            c.V1 = 0x000001F4;
            m.WriteU16(c.V0 + 0x0002, (ushort)0x0000);
            m.WriteU16(c.V0 + 0x0004, (ushort)0x0000);
            m.WriteU16(c.V0 + 0x0006, (ushort)0x0000);
            m.WriteU16(c.V0 + 0x000A, (ushort)0x0000);
            m.WriteU16(c.V0 + 0x000E, (ushort)c.V1);
            c.V0 = 0x800B0000;
            c.V1 = (uint)(short)m.ReadU16(c.V0 - 0x1C22);
            c.V0 = c.V1 < 35 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = 0x80090000;
                ApplyDefaultEntry(c, m);
            }
            else
            {
                c.V0 = 0x80090000;
                c.V0 = c.V0 + 0x5F6C;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                ApplyTableEntry(c, m);
            }
        }

        /// <summary>
        /// Writes the second record (offsets 0x10..0x1E) according to the table word in V0. Every
        /// listed word leaves 0x12 and 0x1A at 0, 0x1C at 3 and 0x1E at 500, while 0x10, 0x14, 0x16
        /// and 0x18 vary per case.
        /// </summary>
        private static void ApplyTableEntry(CpuContext c, IMemory m)
        {
            switch (c.V0)
            {
                // Same as the default preset except that field 0x18 gets -5 (0xFFFB) instead of
                // -8; the shared tail stores whatever V1 holds at offset 0x18.
                case 0x8002D6C8:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0xFFFFFFFC;
                    m.WriteU16(c.V0 + 0x0010, (ushort)c.V1);
                    c.V1 = 0xFFFFFFFB;
                    FinishEntryWithOffset(c, m);
                    return;
                case 0x8002D6E0:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x0016, (ushort)c.V1);
                    c.V1 = 0xFFFFFFF9;
                    m.WriteU16(c.V0 + 0x0018, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x001C, (ushort)c.V1);
                    // V1 is set to 500 last because FinishEntry stores V1 at offset 0x1E; the same
                    // ordering holds in each case that calls FinishEntry.
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x0010, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0012, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0014, (ushort)0x0000);
                    FinishEntry(c, m);
                    return;
                case 0x8002D714:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x00000002;
                    m.WriteU16(c.V0 + 0x0016, (ushort)c.V1);
                    c.V1 = 0x00000008;
                    m.WriteU16(c.V0 + 0x0018, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x0010, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0012, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0014, (ushort)0x0000);
                    FinishEntry(c, m);
                    return;
                // The only preset that writes all eight fields itself without calling a tail. It
                // uses A0 to store 3 in both 0x16 and 0x1C, and A0 stays 3 for the caller
                // afterwards.
                case 0x8002D748:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x00000001;
                    c.A0 = 0x00000003;
                    m.WriteU16(c.V0 + 0x0014, (ushort)c.V1);
                    c.V1 = 0xFFFFFFF7;
                    m.WriteU16(c.V0 + 0x0018, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x0010, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0012, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0016, (ushort)c.A0);
                    m.WriteU16(c.V0 + 0x001A, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x001C, (ushort)c.A0);
                    m.WriteU16(c.V0 + 0x001E, (ushort)c.V1);
                    return;
                case 0x8002D784:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    // One V1 load supplies 4 to both 0x16 and 0x18.
                    c.V1 = 0x00000004;
                    m.WriteU16(c.V0 + 0x0016, (ushort)c.V1);
                    m.WriteU16(c.V0 + 0x0018, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x0010, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0012, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0014, (ushort)0x0000);
                    FinishEntry(c, m);
                    return;
                case 0x8002D7B4:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x0014, (ushort)c.V1);
                    c.V1 = 0x00000005;
                    m.WriteU16(c.V0 + 0x0016, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x0010, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0012, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0018, (ushort)0x0000);
                    FinishEntry(c, m);
                    return;
                case 0x8002D7E8:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x0014, (ushort)c.V1);
                    c.V1 = 0x00000006;
                    m.WriteU16(c.V0 + 0x0016, (ushort)c.V1);
                    c.V1 = 0xFFFFFFF9;
                    m.WriteU16(c.V0 + 0x0018, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x0010, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0012, (ushort)0x0000);
                    FinishEntry(c, m);
                    return;
                case 0x8002D820:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x0014, (ushort)c.V1);
                    c.V1 = 0x00000007;
                    m.WriteU16(c.V0 + 0x0016, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x0010, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0012, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0018, (ushort)0x0000);
                    FinishEntry(c, m);
                    return;
                case 0x8002D854:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x0014, (ushort)c.V1);
                    c.V1 = 0x00000008;
                    m.WriteU16(c.V0 + 0x0016, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x0010, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0012, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0018, (ushort)0x0000);
                    FinishEntry(c, m);
                    return;
                // Nine table words share one preset: 0x14 = 1, 0x16 = 9, 0x18 = -4 (0xFFFC), 0x1C
                // = 3, 0x1E = 500.
                case 0x8002D888:
                case 0x8002D8C0:
                case 0x8002D8F8:
                case 0x8002D930:
                case 0x8002D968:
                case 0x8002D9A0:
                case 0x8002D9D8:
                case 0x8002DA10:
                case 0x8002DA48:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x0014, (ushort)c.V1);
                    c.V1 = 0x00000009;
                    m.WriteU16(c.V0 + 0x0016, (ushort)c.V1);
                    c.V1 = 0xFFFFFFFC;
                    m.WriteU16(c.V0 + 0x0018, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x0010, (ushort)0x0000);
                    m.WriteU16(c.V0 + 0x0012, (ushort)0x0000);
                    FinishEntry(c, m);
                    return;
                // This word yields exactly the out-of-range preset.
                case 0x8002DA80:
                    ApplyDefaultEntry(c, m);
                    return;
                // A table word not listed here is passed to Dispatcher.Call as the target, and
                // this method writes no record field for it.
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }

        /// <summary>
        /// Preset used when the selector is 35 or more, negative, or maps to 0x8002DA80: field 0x10
        /// = -4, 0x18 = -8 (0xFFF8), 0x1C = 3, 0x1E = 500, and the rest 0. It sets V0 to the record
        /// base before calling the tail, which writes relative to it.
        /// </summary>
        private static void ApplyDefaultEntry(CpuContext c, IMemory m)
        {
            c.V0 = 0x800D0000;
            c.V0 = c.V0 + 0x6F08;
            c.V1 = 0xFFFFFFFC;
            m.WriteU16(c.V0 + 0x0010, (ushort)c.V1);
            c.V1 = 0xFFFFFFF8;
            FinishEntryWithOffset(c, m);
        }

        /// <summary>
        /// Tail shared by the two presets that set field 0x10 themselves. It stores the caller's V1
        /// at 0x18, 3 at 0x1C and zeros at 0x12, 0x14 and 0x16, then hands V1 = 500 to FinishEntry.
        /// V0 must equal 0x800D6F08 on entry.
        /// </summary>
        private static void FinishEntryWithOffset(CpuContext c, IMemory m)
        {
            m.WriteU16(c.V0 + 0x0018, (ushort)c.V1);
            c.V1 = 0x00000003;
            m.WriteU16(c.V0 + 0x001C, (ushort)c.V1);
            // Loaded before the zero writes so that FinishEntry receives 500 in V1.
            c.V1 = 0x000001F4;
            m.WriteU16(c.V0 + 0x0012, (ushort)0x0000);
            m.WriteU16(c.V0 + 0x0014, (ushort)0x0000);
            m.WriteU16(c.V0 + 0x0016, (ushort)0x0000);
            FinishEntry(c, m);
        }

        /// <summary>
        /// Final tail: zeros field 0x1A and stores V1 at 0x1E. Every caller shown arrives with V0 =
        /// 0x800D6F08 and V1 = 500, so 0x1E ends as 500; a new caller must keep both registers set
        /// the same way.
        /// </summary>
        private static void FinishEntry(CpuContext c, IMemory m)
        {
            m.WriteU16(c.V0 + 0x001A, (ushort)0x0000);
            m.WriteU16(c.V0 + 0x001E, (ushort)c.V1);
        }
    }
}
