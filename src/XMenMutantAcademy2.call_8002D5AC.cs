/*
 * Fills a 32-byte block of sixteen 16-bit fields at 0x800D6F08 in emulated memory. The first eight
 * fields always get fixed values, and the last eight follow a pattern picked by a signed 16-bit
 * selector read from 0x800AE3DE. A selector from 0 to 34 indexes a table of 32-bit words at
 * 0x80095F6C, and each word is matched against known code addresses to choose one pattern. Other
 * selectors, and the word 0x8002DA80, take the shared pattern at the end, while a word matching no
 * case goes to Dispatcher.Call and the second half is not written here.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002D5AC(CpuContext c, IMemory m)
    {
        // CallRing.Enter is handed this routine's own address before any memory is touched.
        CallRing.Enter(0x8002D5ACu);
        c.V0 = 0x800D0000;
        // 0xFFFFFFFC truncates to 0xFFFC, which is -4 as a signed 16-bit field. The other negative
        // constants below truncate the same way; for example, 0xFFFFFFF9 gives -7.
        c.V1 = 0xFFFFFFFC;
        m.WriteU16(c.V0 + 0x00006F08, (ushort)c.V1);
        // From here c.V0 holds the base 0x800D6F08, the same address the first store used, so
        // every later offset is relative to it.
        c.V0 = c.V0 + 0x00006F08;
        c.V1 = 0x00000001;
        m.WriteU16(c.V0 + 0x00000004, (ushort)c.V1);
        c.V1 = 0x00000009;
        m.WriteU16(c.V0 + 0x00000006, (ushort)c.V1);
        c.V1 = 0x00000008;
        m.WriteU16(c.V0 + 0x00000008, (ushort)c.V1);
        c.V1 = 0x00000003;
        m.WriteU16(c.V0 + 0x0000000C, (ushort)c.V1);
        // c.V1 gets 500 (0x1F4) before the two zero stores so the value is ready for +0x0E. Each
        // branch below uses the same order.
        c.V1 = 0x000001F4;
        m.WriteU16(c.V0 + 0x00000002, (ushort)0);
        m.WriteU16(c.V0 + 0x0000000A, (ushort)0);
        m.WriteU16(c.V0 + 0x0000000E, (ushort)c.V1);
        // 0x800B0000 + 0xFFFFE3DE wraps in 32-bit arithmetic to 0x800AE3DE. The halfword read
        // there is sign-extended, so 0xFFFF becomes 0xFFFFFFFF.
        c.V0 = 0x800B0000;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 0xFFFFE3DE);
        // The unsigned compare against 35 rejects values above 34 and also every negative
        // selector, because sign extension makes those huge.
        c.V0 = (uint)(c.V1 < 0x00000023 ? 1 : 0);
        if (c.V0 == 0x00000000)
        {
            c.V0 = 0x80090000;
        }
        else
        {
            c.V0 = 0x80090000;
            c.V0 = c.V0 + 0x00005F6C;
            // Entries are four bytes wide: selector 3 reads the word at 0x80095F6C + 12 =
            // 0x80095F78.
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // The word read is treated as a target address. Different selectors may hold the same
            // word and so give the same pattern.
            switch (c.V0)
            {
                // This pattern differs from the out-of-range one only at +0x18, which gets -5
                // instead of -8.
                case 0x8002D6C8:
                {
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x00006F08;
                    c.V1 = 0xFFFFFFFC;
                    m.WriteU16(c.V0 + 0x00000010, (ushort)c.V1);
                    c.V1 = 0xFFFFFFFB;
                    // StoreTailWithClear uses c.V0 as the base and c.V1 as the +0x18 value.
                    StoreTailWithClear();
                    return;
                }
                // Sets +0x16 = 1 and +0x18 = -7, with +0x10 through +0x14 zero.
                case 0x8002D6E0:
                {
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x00006F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x00000016, (ushort)c.V1);
                    c.V1 = 0xFFFFFFF9;
                    m.WriteU16(c.V0 + 0x00000018, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x0000001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x00000010, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000012, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000014, (ushort)0);
                    // c.V1 must already be 500 here, because StoreTail writes it to +0x1E after
                    // zeroing +0x1A.
                    StoreTail();
                    return;
                }
                // Same shape as the 0x8002D6E0 case, but with +0x16 = 2 and +0x18 = 8.
                case 0x8002D714:
                {
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x00006F08;
                    c.V1 = 0x00000002;
                    m.WriteU16(c.V0 + 0x00000016, (ushort)c.V1);
                    c.V1 = 0x00000008;
                    m.WriteU16(c.V0 + 0x00000018, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x0000001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x00000010, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000012, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000014, (ushort)0);
                    StoreTail();
                    return;
                }
                // Writes the whole second half inline instead of calling a helper. c.A0 carries 3
                // into both +0x16 and +0x1C, and c.A0 is still 3 on return.
                case 0x8002D748:
                {
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x00006F08;
                    c.V1 = 0x00000001;
                    c.A0 = 0x00000003;
                    m.WriteU16(c.V0 + 0x00000014, (ushort)c.V1);
                    c.V1 = 0xFFFFFFF7;
                    m.WriteU16(c.V0 + 0x00000018, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x00000010, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000012, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000016, (ushort)c.A0);
                    m.WriteU16(c.V0 + 0x0000001A, (ushort)0);
                    m.WriteU16(c.V0 + 0x0000001C, (ushort)c.A0);
                    m.WriteU16(c.V0 + 0x0000001E, (ushort)c.V1);
                    return;
                }
                // One load of c.V1 puts 4 into both +0x16 and +0x18.
                case 0x8002D784:
                {
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x00006F08;
                    c.V1 = 0x00000004;
                    m.WriteU16(c.V0 + 0x00000016, (ushort)c.V1);
                    m.WriteU16(c.V0 + 0x00000018, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x0000001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x00000010, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000012, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000014, (ushort)0);
                    StoreTail();
                    return;
                }
                // This case and those at 0x8002D820 and 0x8002D854 differ only in +0x16 (5, 7, 8).
                // Each sets +0x14 to 1 and zeroes +0x18.
                case 0x8002D7B4:
                {
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x00006F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x00000014, (ushort)c.V1);
                    c.V1 = 0x00000005;
                    m.WriteU16(c.V0 + 0x00000016, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x0000001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x00000010, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000012, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000018, (ushort)0);
                    StoreTail();
                    return;
                }
                // Sets +0x14 = 1, +0x16 = 6 and +0x18 = -7, the same -7 used by the 0x8002D6E0
                // case.
                case 0x8002D7E8:
                {
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x00006F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x00000014, (ushort)c.V1);
                    c.V1 = 0x00000006;
                    m.WriteU16(c.V0 + 0x00000016, (ushort)c.V1);
                    c.V1 = 0xFFFFFFF9;
                    m.WriteU16(c.V0 + 0x00000018, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x0000001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x00000010, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000012, (ushort)0);
                    StoreTail();
                    return;
                }
                case 0x8002D820:
                {
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x00006F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x00000014, (ushort)c.V1);
                    c.V1 = 0x00000007;
                    m.WriteU16(c.V0 + 0x00000016, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x0000001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x00000010, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000012, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000018, (ushort)0);
                    StoreTail();
                    return;
                }
                case 0x8002D854:
                {
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x00006F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x00000014, (ushort)c.V1);
                    c.V1 = 0x00000008;
                    m.WriteU16(c.V0 + 0x00000016, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x0000001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x00000010, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000012, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000018, (ushort)0);
                    StoreTail();
                    return;
                }
                // Nine table targets share one pattern: +0x14 = 1, +0x16 = 9 and +0x18 = -4.
                case 0x8002D888:
                case 0x8002D8C0:
                case 0x8002D8F8:
                case 0x8002D930:
                case 0x8002D968:
                case 0x8002D9A0:
                case 0x8002D9D8:
                case 0x8002DA10:
                case 0x8002DA48:
                {
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x00006F08;
                    c.V1 = 0x00000001;
                    m.WriteU16(c.V0 + 0x00000014, (ushort)c.V1);
                    c.V1 = 0x00000009;
                    m.WriteU16(c.V0 + 0x00000016, (ushort)c.V1);
                    c.V1 = 0xFFFFFFFC;
                    m.WriteU16(c.V0 + 0x00000018, (ushort)c.V1);
                    c.V1 = 0x00000003;
                    m.WriteU16(c.V0 + 0x0000001C, (ushort)c.V1);
                    c.V1 = 0x000001F4;
                    m.WriteU16(c.V0 + 0x00000010, (ushort)0);
                    m.WriteU16(c.V0 + 0x00000012, (ushort)0);
                    StoreTail();
                    return;
                }
                // This target has no stores of its own and breaks out to the shared pattern below,
                // just like an out-of-range selector.
                case 0x8002DA80:
                {
                    break;
                }
                default:
                {
                    // The unmatched word is called as a target, and the method returns at once
                    // without writing +0x10 through +0x1E.
                    Dispatcher.Call(c, m, c.V0);
                    return;
                }
            }
        }
        // Sets +0x10 = -4 and +0x18 = -8, zeroes +0x12 through +0x16 and +0x1A, and sets +0x1C = 3
        // and +0x1E = 500. c.V0 is reloaded because the out-of-range branch left it at 0x80090000.
        c.V0 = 0x800D0000;
        c.V0 = c.V0 + 0x00006F08;
        c.V1 = 0xFFFFFFFC;
        m.WriteU16(c.V0 + 0x00000010, (ushort)c.V1);
        c.V1 = 0xFFFFFFF8;
        StoreTailWithClear();
        // Like every case branch except dispatch, this path returns with c.V0 = 0x800D6F08 and
        // c.V1 = 500.
        return;

        // Expects c.V0 to be the block base and c.V1 to be the +0x18 value. It reloads c.V1 with
        // 500 so that StoreTail writes 500 to +0x1E.
        void StoreTailWithClear()
        {
            m.WriteU16(c.V0 + 0x00000018, (ushort)c.V1);
            c.V1 = 0x00000003;
            m.WriteU16(c.V0 + 0x0000001C, (ushort)c.V1);
            c.V1 = 0x000001F4;
            m.WriteU16(c.V0 + 0x00000012, (ushort)0);
            m.WriteU16(c.V0 + 0x00000014, (ushort)0);
            m.WriteU16(c.V0 + 0x00000016, (ushort)0);
            StoreTail();
        }

        // Every path that writes the second half ends with +0x1A = 0, +0x1C = 3 and +0x1E = 500.
        // This helper writes the first and last of these and expects c.V1 to already be 500.
        void StoreTail()
        {
            m.WriteU16(c.V0 + 0x0000001A, (ushort)0);
            m.WriteU16(c.V0 + 0x0000001E, (ushort)c.V1);
        }
    }
}
