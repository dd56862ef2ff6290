/*
 * Fills two consecutive blocks of eight 16-bit values starting at 0x800D6F08 in emulated memory.
 * The first block (offsets 0x0 to 0xE) is written with fixed values before any branch. A signed
 * halfword read from 0x800AE3DE then indexes a 35-entry table of code addresses at 0x80095F6C.
 * That table entry picks which fixed set lands in the second block (offsets 0x10 to 0x1E).
 * Recognised entries map to switch cases that write values inline and finish through two nested
 * local helpers, which share c.V0 as the base and c.V1 as a carried value.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002D5E8(CpuContext c, IMemory m)
    {
        // Passes this routine's own address to CallRing.Enter before any memory is touched.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8002D5E8);
        c.V0 = 0x800D0000;
        c.V1 = 0xFFFFFFFC;
        // 0xFFFFFFFC is truncated to the halfword 0xFFFC, which reads back as -4 when
        // sign-extended. The target is 0x800D0000 + 0x6F08 = 0x800D6F08.
        m.WriteU16(c.V0 + 0x6F08, (ushort)(c.V1 & 0xFFFF));
        // From here c.V0 holds the block base 0x800D6F08, and every later write is an offset from
        // it.
        c.V0 = c.V0 + 0x6F08;
        c.V1 = 0x1;
        m.WriteU16(c.V0 + 0x4, (ushort)(c.V1 & 0xFFFF));
        c.V1 = 0x9;
        m.WriteU16(c.V0 + 0x6, (ushort)(c.V1 & 0xFFFF));
        c.V1 = 0x8;
        m.WriteU16(c.V0 + 0x8, (ushort)(c.V1 & 0xFFFF));
        c.V1 = 0x3;
        m.WriteU16(c.V0 + 0xC, (ushort)(c.V1 & 0xFFFF));
        // c.V1 is loaded before the two zero writes so that the final store at +0xE receives 0x1F4
        // (500).
        c.V1 = 0x1F4;
        m.WriteU16(c.V0 + 0x2, (ushort)(0 & 0xFFFF));
        m.WriteU16(c.V0 + 0xA, (ushort)(0 & 0xFFFF));
        m.WriteU16(c.V0 + 0xE, (ushort)(c.V1 & 0xFFFF));
        c.V0 = 0x800B0000;
        // Reads the halfword at 0x800B0000 - 0x1C22 = 0x800AE3DE and sign-extends it, so 0xFFFF
        // becomes 0xFFFFFFFF.
        c.V1 = (uint)(short)m.ReadU16(c.V0 - 0x1C22);
        // The unsigned compare against 0x23 accepts indexes 0 through 34. A negative index was
        // sign-extended to a huge unsigned value, so it fails here and takes the fallback writes
        // after the switch, the same as an index of 35 or more.
        c.V0 = (c.V1 < 0x23u) ? 1u : 0;
        if (c.V0 == 0u) {
            c.V0 = 0x80090000;
        } else {
            c.V0 = 0x80090000;
            c.V0 = c.V0 + 0x5F6C;
            // Scales the index by 4 to address a 32-bit table entry; for example, index 3 reads
            // the word at 0x80095F6C + 12 = 0x80095F78.
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // Each table word is a code address. Every listed case writes all eight halfwords from
            // +0x10 to +0x1E, either directly or through the helpers, then returns.
            switch (c.V0) {
                case 0x8002D6C8:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0xFFFFFFFC;
                    m.WriteU16(c.V0 + 0x10, (ushort)(c.V1 & 0xFFFF));
                    // 0xFFFFFFFB is left in c.V1 for WriteLongTail, which stores it at +0x18 as
                    // 0xFFFB.
                    c.V1 = 0xFFFFFFFB;
                    WriteLongTail();
                    return;
                case 0x8002D6E0:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x1;
                    m.WriteU16(c.V0 + 0x16, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0xFFFFFFF9;
                    m.WriteU16(c.V0 + 0x18, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x3;
                    m.WriteU16(c.V0 + 0x1C, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x1F4;
                    // c.V1 already holds 0x1F4 for WriteShortTail to store at +0x1E; the three
                    // zero writes do not change it.
                    m.WriteU16(c.V0 + 0x10, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x12, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x14, (ushort)(0 & 0xFFFF));
                    WriteShortTail();
                    return;
                case 0x8002D714:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x2;
                    m.WriteU16(c.V0 + 0x16, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x8;
                    m.WriteU16(c.V0 + 0x18, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x3;
                    m.WriteU16(c.V0 + 0x1C, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x1F4;
                    m.WriteU16(c.V0 + 0x10, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x12, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x14, (ushort)(0 & 0xFFFF));
                    WriteShortTail();
                    return;
                case 0x8002D748:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x1;
                    // A0 = 3 supplies both +0x16 and +0x1C. This case writes +0x1A and +0x1E
                    // itself instead of calling WriteShortTail, and ends with the same values that
                    // helper would give.
                    c.A0 = 0x3;
                    m.WriteU16(c.V0 + 0x14, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0xFFFFFFF7;
                    m.WriteU16(c.V0 + 0x18, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x1F4;
                    m.WriteU16(c.V0 + 0x10, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x12, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x16, (ushort)(c.A0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x1A, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x1C, (ushort)(c.A0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x1E, (ushort)(c.V1 & 0xFFFF));
                    return;
                case 0x8002D784:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x4;
                    m.WriteU16(c.V0 + 0x16, (ushort)(c.V1 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x18, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x3;
                    m.WriteU16(c.V0 + 0x1C, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x1F4;
                    m.WriteU16(c.V0 + 0x10, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x12, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x14, (ushort)(0 & 0xFFFF));
                    WriteShortTail();
                    return;
                case 0x8002D7B4:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x1;
                    m.WriteU16(c.V0 + 0x14, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x5;
                    m.WriteU16(c.V0 + 0x16, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x3;
                    m.WriteU16(c.V0 + 0x1C, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x1F4;
                    m.WriteU16(c.V0 + 0x10, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x12, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x18, (ushort)(0 & 0xFFFF));
                    WriteShortTail();
                    return;
                case 0x8002D7E8:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x1;
                    m.WriteU16(c.V0 + 0x14, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x6;
                    m.WriteU16(c.V0 + 0x16, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0xFFFFFFF9;
                    m.WriteU16(c.V0 + 0x18, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x3;
                    m.WriteU16(c.V0 + 0x1C, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x1F4;
                    m.WriteU16(c.V0 + 0x10, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x12, (ushort)(0 & 0xFFFF));
                    WriteShortTail();
                    return;
                case 0x8002D820:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x1;
                    m.WriteU16(c.V0 + 0x14, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x7;
                    m.WriteU16(c.V0 + 0x16, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x3;
                    m.WriteU16(c.V0 + 0x1C, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x1F4;
                    m.WriteU16(c.V0 + 0x10, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x12, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x18, (ushort)(0 & 0xFFFF));
                    WriteShortTail();
                    return;
                case 0x8002D854:
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x6F08;
                    c.V1 = 0x1;
                    m.WriteU16(c.V0 + 0x14, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x8;
                    m.WriteU16(c.V0 + 0x16, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x3;
                    m.WriteU16(c.V0 + 0x1C, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x1F4;
                    m.WriteU16(c.V0 + 0x10, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x12, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x18, (ushort)(0 & 0xFFFF));
                    WriteShortTail();
                    return;
                // Nine different table addresses share this one block, so all of the indexes
                // pointing at them produce identical second-block values.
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
                    c.V1 = 0x1;
                    m.WriteU16(c.V0 + 0x14, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x9;
                    m.WriteU16(c.V0 + 0x16, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0xFFFFFFFC;
                    m.WriteU16(c.V0 + 0x18, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x3;
                    m.WriteU16(c.V0 + 0x1C, (ushort)(c.V1 & 0xFFFF));
                    c.V1 = 0x1F4;
                    m.WriteU16(c.V0 + 0x10, (ushort)(0 & 0xFFFF));
                    m.WriteU16(c.V0 + 0x12, (ushort)(0 & 0xFFFF));
                    WriteShortTail();
                    return;
                // This entry breaks out to the fallback writes after the switch, exactly like an
                // out-of-range or negative index.
                case 0x8002DA80:
                    break;
                default:
                    // Any table word not listed transfers control to that address through
                    // Dispatcher.Call. This routine writes nothing into the second block on that
                    // path.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        // Fallback path: +0x10 gets 0xFFFC, and c.V1 = 0xFFFFFFF8 is carried into WriteLongTail,
        // which stores it at +0x18.
        c.V0 = 0x800D0000;
        c.V0 = c.V0 + 0x6F08;
        c.V1 = 0xFFFFFFFC;
        m.WriteU16(c.V0 + 0x10, (ushort)(c.V1 & 0xFFFF));
        c.V1 = 0xFFFFFFF8;
        WriteLongTail();

        // Expects c.V0 to be the block base and c.V1 the value for +0x18; callers write +0x10
        // themselves. It zeroes +0x12 through +0x16 and stores 3 at +0x1C. It then sets c.V1 to
        // 0x1F4 before chaining to WriteShortTail.
        void WriteLongTail()
        {
            m.WriteU16(c.V0 + 0x18, (ushort)(c.V1 & 0xFFFF));
            c.V1 = 0x3;
            m.WriteU16(c.V0 + 0x1C, (ushort)(c.V1 & 0xFFFF));
            c.V1 = 0x1F4;
            m.WriteU16(c.V0 + 0x12, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.V0 + 0x14, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.V0 + 0x16, (ushort)(0 & 0xFFFF));
            WriteShortTail();
        }

        // Zeroes +0x1A and stores whatever c.V1 currently holds at +0x1E. Every caller sets c.V1
        // to 0x1F4 just before the call, so moving that assignment would change the stored value.
        void WriteShortTail()
        {
            m.WriteU16(c.V0 + 0x1A, (ushort)(0 & 0xFFFF));
            m.WriteU16(c.V0 + 0x1E, (ushort)(c.V1 & 0xFFFF));
        }
    }
}
