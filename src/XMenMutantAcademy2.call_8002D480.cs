/*
 * Fills sixteen 16-bit fields starting at 0x800D6F08 in emulated memory. The first eight, at
 * offsets 0 to 14, always get fixed values. The second eight, at offsets 16 to 30, get one of
 * several value sets chosen by a signed halfword read from 0x800AE3DE. That halfword indexes a
 * table of 32-bit code addresses at 0x80095F6C, and the address found there is matched against
 * known block starts to pick a label. An index outside 0 to 34 takes the same path as the table
 * entry 0x8002DA80, and an entry that matches no case goes to Dispatcher.Call, after which the
 * method returns without writing offsets 16 to 30.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes the emulated registers in c and memory in m. On every path except the
        /// Dispatcher.Call one, it leaves V0 holding 0x800D6F08 and V1 holding 500, and the
        /// label_1003 path also leaves A0 at 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8002D480(CpuContext c, IMemory m)
        {
            // Passes this routine's own address to CallRing.Enter before any register or memory is
            // touched.
            CallRing.Enter(0x8002D480u);
            // 0x800D0000 plus 28424 gives the record base 0x800D6F08. The first store adds the
            // offset inline, and V0 is then set to the base itself so the later stores use small
            // offsets.
            c.V0 = unchecked(0x800D0000u);
            // Stores keep only the low 16 bits, so 0xFFFFFFFC is written as 0xFFFC, which reads
            // back as -4 when treated as signed.
            c.V1 = unchecked(0xFFFFFFFCu);
            m.WriteU16(unchecked(c.V0 + 28424), (ushort)(c.V1));
            c.V0 = unchecked(c.V0 + 28424u);
            // Together with the zero stores below, the first eight fields end as -4, 0, 1, 9, 8,
            // 0, 3 and 500 at offsets 0 through 14.
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 4), (ushort)(c.V1));
            c.V1 = unchecked(0x00000009u);
            m.WriteU16(unchecked(c.V0 + 6), (ushort)(c.V1));
            c.V1 = unchecked(0x00000008u);
            m.WriteU16(unchecked(c.V0 + 8), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 12), (ushort)(c.V1));
            // V1 is loaded with 500 before the zero stores so that register can still go to offset
            // 14; the zero fields are written from a literal rather than a register.
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 2), 0);
            m.WriteU16(unchecked(c.V0 + 10), 0);
            m.WriteU16(unchecked(c.V0 + 14), (ushort)(c.V1));
            // 0x800B0000 minus 7202 addresses the selector halfword at 0x800AE3DE.
            c.V0 = unchecked(0x800B0000u);
            // Casting through short sign-extends the halfword, so a stored 0xFFFF becomes
            // 0xFFFFFFFF rather than 65535.
            c.V1 = unchecked((uint)(short)m.ReadU16(unchecked(c.V0 - 7202)));
            // The unsigned compare accepts only 0 to 34. Negative selectors became huge values in
            // the cast above, so they fail this single test just as 35 and above do.
            c.V0 = unchecked((c.V1 < 35u) ? 1u : 0u);
            if (c.V0 == 0u)
            {
                // Both branches load the table's upper half into V0 before they diverge; the
                // out-of-range path then overwrites V0 at its own label.
                c.V0 = unchecked(0x80090000u);
                goto label_1016;
            }
            c.V0 = unchecked(0x80090000u);
            // The table starts at 0x80095F6C and holds 4-byte entries. Index 3 reads the word at
            // 0x80095F6C + 12 = 0x80095F78, and index 34, the last one accepted, reads 0x80095FF4.
            c.V0 = unchecked(c.V0 + 24428u);
            c.V1 = unchecked(c.V1 << 2);
            c.V1 = unchecked(c.V1 + c.V0);
            // Reads the 32-bit entry; the cases below compare it against known block addresses
            // instead of jumping to it.
            c.V0 = m.ReadU32(unchecked(c.V1));
            // Each case matches the start address of one handler block. Several table entries may
            // hold the same address, so many indices can share one label.
            switch (c.V0)
            {
                case unchecked(0x8002D6C8u): goto label_1000;
                case unchecked(0x8002D6E0u): goto label_1001;
                case unchecked(0x8002D714u): goto label_1002;
                case unchecked(0x8002D748u): goto label_1003;
                case unchecked(0x8002D784u): goto label_1004;
                case unchecked(0x8002D7B4u): goto label_1005;
                case unchecked(0x8002D7E8u): goto label_1006;
                case unchecked(0x8002D820u): goto label_1007;
                case unchecked(0x8002D854u): goto label_1008;
                case unchecked(0x8002D888u): goto label_1009;
                case unchecked(0x8002D8C0u): goto label_1010;
                case unchecked(0x8002D8F8u): goto label_1011;
                case unchecked(0x8002D930u): goto label_1012;
                case unchecked(0x8002D968u): goto label_1013;
                case unchecked(0x8002D9A0u): goto label_1014;
                case unchecked(0x8002D9D8u): goto label_1015;
                // Three different target addresses all land on label_1015.
                case unchecked(0x8002DA10u): goto label_1015;
                case unchecked(0x8002DA48u): goto label_1015;
                // This target reuses the out-of-range block, so an index whose entry is 0x8002DA80
                // and an index of 35 or more give the same record.
                case unchecked(0x8002DA80u): goto label_1016;
                // An address that matches no case is passed to Dispatcher.Call with c and m. The
                // return right after it means offsets 16 to 30 are left as they were, and only the
                // first eight fields have been written.
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
            // Each block below reloads the base 0x800D6F08 and writes its own values to offsets 16
            // to 30. The blocks store in different orders, but each one reaches all eight of those
            // fields.
            label_1000:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0xFFFFFFFCu);
            // Writes -4 at 16 and leaves -5 in V1, then joins the shared tail, which stores V1 at
            // 24 and zeroes 18, 20 and 22. The result is 16=-4, 24=-5, 28=3, 30=500, with the
            // other fields zero.
            m.WriteU16(unchecked(c.V0 + 16), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFFBu);
            goto label_2001;
            label_1001:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFF9u);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            // 500 is parked in V1 here because the tail at label_1017 stores V1 at offset 30 after
            // zeroing 26. The three zero stores that follow do not touch V1.
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            m.WriteU16(unchecked(c.V0 + 20), 0);
            goto label_1017;
            label_1002:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000002u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0x00000008u);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            m.WriteU16(unchecked(c.V0 + 20), 0);
            goto label_1017;
            label_1003:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            // This block finishes on its own instead of jumping to the tail. It keeps 3 in A0 for
            // offsets 22 and 28 and 500 in V1 for offset 30, zeroes 26 directly, and returns with
            // A0 still at 3.
            c.A0 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFF7u);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.A0));
            m.WriteU16(unchecked(c.V0 + 26), 0);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.A0));
            m.WriteU16(unchecked(c.V0 + 30), (ushort)(c.V1));
            return;
            label_1004:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000004u);
            // One register load supplies the same value 4 to both offset 22 and offset 24.
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            m.WriteU16(unchecked(c.V0 + 20), 0);
            goto label_1017;
            label_1005:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000005u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            m.WriteU16(unchecked(c.V0 + 24), 0);
            goto label_1017;
            label_1006:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000006u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFF9u);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            goto label_1017;
            label_1007:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000007u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            m.WriteU16(unchecked(c.V0 + 24), 0);
            goto label_1017;
            label_1008:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000008u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            m.WriteU16(unchecked(c.V0 + 24), 0);
            goto label_1017;
            label_1009:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000009u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFFCu);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            goto label_1017;
            label_1010:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000009u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFFCu);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            goto label_1017;
            label_1011:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000009u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFFCu);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            goto label_1017;
            label_1012:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000009u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFFCu);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            goto label_1017;
            label_1013:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000009u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFFCu);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            goto label_1017;
            label_1014:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000009u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFFCu);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            goto label_1017;
            label_1015:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0x00000001u);
            m.WriteU16(unchecked(c.V0 + 20), (ushort)(c.V1));
            c.V1 = unchecked(0x00000009u);
            m.WriteU16(unchecked(c.V0 + 22), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFFCu);
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 16), 0);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            goto label_1017;
            label_1016:
            c.V0 = unchecked(0x800D0000u);
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = unchecked(0xFFFFFFFCu);
            m.WriteU16(unchecked(c.V0 + 16), (ushort)(c.V1));
            c.V1 = unchecked(0xFFFFFFF8u);
            // Shared with label_1000, which enters with -5 in V1 instead of -8. The tail stores V1
            // at 24 and 3 at 28, zeroes 18 to 22, and reloads V1 with 500 for the final store.
            label_2001:
            m.WriteU16(unchecked(c.V0 + 24), (ushort)(c.V1));
            c.V1 = unchecked(0x00000003u);
            m.WriteU16(unchecked(c.V0 + 28), (ushort)(c.V1));
            c.V1 = unchecked(0x000001F4u);
            m.WriteU16(unchecked(c.V0 + 18), 0);
            m.WriteU16(unchecked(c.V0 + 20), 0);
            m.WriteU16(unchecked(c.V0 + 22), 0);
            // Every path handled by the cases except label_1003 ends at these two stores. Offset
            // 26 is zeroed and offset 30 receives V1, which each block has set to 500 before
            // arriving here.
            label_1017:
            m.WriteU16(unchecked(c.V0 + 26), 0);
            m.WriteU16(unchecked(c.V0 + 30), (ushort)(c.V1));
        }
    }
}
