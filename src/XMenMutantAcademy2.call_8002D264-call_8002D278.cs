/*
 * Both methods fill sixteen 16-bit fields starting at 0x800D6F08. The first eight halfwords, at
 * offsets 0x0 to 0xE, get fixed values that differ between the two methods. The next eight, at
 * 0x10 to 0x1E, are chosen by a signed halfword read from 0x800AE3DE: a value from 0 to 34 indexes
 * a table of 32-bit addresses at 0x80095F6C, and the address read there picks a switch case, while
 * any other value picks the 0x8002DA80 case. An address the switch does not list is passed to
 * Dispatcher.Call, which then gets the second record's writes instead. CpuContext registers serve
 * as working variables, so V0, V1 and sometimes A0 keep their last values when a method returns.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Kept out of line by NoInlining. Sets the first record to 0, 0, 0, 0, 4, 0, 3, 500 by
    /// halfword offset, then picks the second record's values through the selector lookup.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002D264(CpuContext c, IMemory m)
    {
        // Records this method's entry address with CallRing before any memory is written.
        CallRing.Enter(0x8002D264u);
        c.V0 = 0x800D0000u;
        // Offset 0 is written before V0 moves to the record base, so this store addresses it as
        // 0x800D0000 + 0x6F08, which is the same 0x800D6F08.
        m.WriteU16((uint)((int)(c.V0) + 0x6F08 + (0)), (ushort)0);
        c.V0 += 0x6F08u;
        c.V1 = 4u;
        m.WriteU16((uint)((int)(c.V0) + 0x8 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
        c.V1 = 3u;
        m.WriteU16((uint)((int)(c.V0) + 0xC + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
        // V1 keeps 500 through the four zero stores below, which do not use it. It is stored at
        // +0xE last, and only then is V1 reloaded from the selector.
        c.V1 = 500u;
        m.WriteU16((uint)((int)(c.V0) + 0x2 + (0)), (ushort)0);
        m.WriteU16((uint)((int)(c.V0) + 0x4 + (0)), (ushort)0);
        m.WriteU16((uint)((int)(c.V0) + 0x6 + (0)), (ushort)0);
        m.WriteU16((uint)((int)(c.V0) + 0xA + (0)), (ushort)0);
        m.WriteU16((uint)((int)(c.V0) + 0xE + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
        c.V0 = 0x800B0000u;
        // The offset 0xE3DE is read as the signed 16-bit value -0x1C22, so the halfword comes from
        // 0x800AE3DE. It is sign-extended, so stored values 0x8000 to 0xFFFF become negative
        // numbers.
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.V0) + (int)(unchecked((short)0xE3DE)) + (0)));
        // The comparison is unsigned. Values 0 to 34 pass, while 35 and above and every negative
        // value fail: -1, for example, becomes 0xFFFFFFFF. One test therefore bounds both ends of
        // the table index.
        c.V0 = (c.V1 < 0x23u) ? 1u : 0;
        uint target;
        if (c.V0 == 0)
        {
            c.V0 = 0x80090000u;
            // Out-of-range selector: the table is not read, and the 0x8002DA80 case is taken
            // directly.
            target = 0x8002DA80u;
        }
        else
        {
            c.V0 = 0x80090000u;
            c.V0 += 0x5F6Cu;
            // Each table entry is 4 bytes. Selector 3 gives 12, so the word at 0x80095F6C + 12 =
            // 0x80095F78 becomes the target.
            c.V1 = c.V1 << 2;
            c.V1 += c.V0;
            // V0 and target hold the same entry. The default branch passes V0, not target, to the
            // dispatcher, so on this path the two must stay equal.
            c.V0 = m.ReadU32((uint)((int)(c.V1) + (0)));
            target = c.V0;
        }
        // Set to true only by the two cases that store -4 at +0x10; those cases leave most of
        // their writes to the block after the switch.
        bool fullTail;
        // Each case, together with the stores after the switch, writes all eight halfwords from
        // +0x10 to +0x1E. In every case +0x1A ends at 0, +0x1C at 3 and +0x1E at 500.
        switch (target)
        {
            case 0x8002D6C8u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                // 4294967292 is -4, and the & 0xFFFF mask stores it as 0xFFFC. V1 then carries -5
                // (stored as 0xFFFB) into the fullTail block, which writes it at +0x18.
                c.V1 = 4294967292u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 4294967291u;
                fullTail = true;
                break;
            case 0x8002D6E0u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                // 4294967289 is -7, stored as 0xFFF9 at +0x18.
                c.V1 = 4294967289u;
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                // In each case that sets fullTail to false, this 500 is not stored inside the
                // case. It stays in V1 until the common +0x1E store after the switch.
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D714u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 2u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 8u;
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D748u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                // A0 holds 3 so that +0x16 and +0x1C both get 3 while V1 carries the other values.
                c.A0 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                // 4294967287 is -9, stored as 0xFFF7 at +0x18.
                c.V1 = 4294967287u;
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.A0 >> 0) & 0xFFFF));
                // This case stores +0x1A and +0x1E itself and returns. It skips the fullTail test
                // and the common stores, yet ends with the same 0 and 500 there.
                m.WriteU16((uint)((int)(c.V0) + 0x1A + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.A0 >> 0) & 0xFFFF));
                m.WriteU16((uint)((int)(c.V0) + 0x1E + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                return;
            case 0x8002D784u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 4u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                // V1 still holds 4, so +0x16 and +0x18 both become 4.
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D7B4u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 5u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D7E8u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 6u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 4294967289u;
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D820u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 7u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D854u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 8u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)0);
                fullTail = false;
                break;
            // Nine table addresses share one body. A selector whose entry is any of them gives the
            // same second record: 1 at +0x14, 9 at +0x16 and 0xFFFC at +0x18.
            case 0x8002D888u:
            case 0x8002D8C0u:
            case 0x8002D8F8u:
            case 0x8002D930u:
            case 0x8002D968u:
            case 0x8002D9A0u:
            case 0x8002D9D8u:
            case 0x8002DA10u:
            case 0x8002DA48u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 9u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                // 4294967292 is -4 again, stored as 0xFFFC at +0x18.
                c.V1 = 4294967292u;
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002DA80u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                // Same -4 at +0x10 as the 0x8002D6C8 case. Every out-of-range selector also lands
                // here.
                c.V1 = 4294967292u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                // 4294967288 is -8, so the fullTail block writes 0xFFF8 at +0x18 instead of the
                // 0xFFFB from the 0x8002D6C8 case.
                c.V1 = 4294967288u;
                fullTail = true;
                break;
            default:
                // Only a table entry can reach this branch, because the out-of-range path always
                // sets a listed target. V0 therefore equals that entry, and this method writes no
                // second-record fields.
                Dispatcher.Call(c, m, c.V0);
                return;
        }
        // Completes the two -4 cases. +0x18 gets the -5 or -8 left in V1, +0x1C gets 3, and +0x12,
        // +0x14 and +0x16 are cleared. V1 is set to 500 for the +0x1E store below.
        if (fullTail)
        {
            m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
            c.V1 = 3u;
            m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
            c.V1 = 500u;
            m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
            m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)0);
            m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)0);
        }
        // Every case that breaks out of the switch reaches here with V0 = 0x800D6F08 and V1 = 500,
        // so +0x1A becomes 0 and +0x1E becomes 500. Both registers keep those values on return.
        m.WriteU16((uint)((int)(c.V0) + 0x1A + (0)), (ushort)0);
        m.WriteU16((uint)((int)(c.V0) + 0x1E + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
    }
    /// <summary>
    /// Runs the same selector lookup and second-record writes as call_8002D264. Only the first
    /// record differs: by halfword offset it becomes 0xFFFC, 0, 0, 1, 6, 0, 3, 500.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002D278(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002D278u);
        c.V0 = 0x800D0000u;
        c.V1 = 4294967292u;
        // Offset 0 gets -4 here, stored as 0xFFFC, where call_8002D264 stores 0. It is again
        // addressed from 0x800D0000 before V0 moves to the base.
        m.WriteU16((uint)((int)(c.V0) + 0x6F08 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
        c.V0 += 0x6F08u;
        c.V1 = 1u;
        // +6 becomes 1 and +8 becomes 6, where call_8002D264 stores 0 and 4.
        m.WriteU16((uint)((int)(c.V0) + 0x6 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
        c.V1 = 6u;
        m.WriteU16((uint)((int)(c.V0) + 0x8 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
        c.V1 = 3u;
        m.WriteU16((uint)((int)(c.V0) + 0xC + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
        // 500 stays in V1 through the three zero stores and lands at +0xE, matching call_8002D264.
        c.V1 = 500u;
        m.WriteU16((uint)((int)(c.V0) + 0x2 + (0)), (ushort)0);
        m.WriteU16((uint)((int)(c.V0) + 0x4 + (0)), (ushort)0);
        m.WriteU16((uint)((int)(c.V0) + 0xA + (0)), (ushort)0);
        m.WriteU16((uint)((int)(c.V0) + 0xE + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
        c.V0 = 0x800B0000u;
        // Same signed selector read from 0x800AE3DE. None of the first-record values above depend
        // on it.
        c.V1 = (uint)(short)m.ReadU16((uint)((int)(c.V0) + (int)(unchecked((short)0xE3DE)) + (0)));
        // Selectors 0 to 34 use the table. Any other value, negatives included, takes the
        // 0x8002DA80 case.
        c.V0 = (c.V1 < 0x23u) ? 1u : 0;
        uint target;
        if (c.V0 == 0)
        {
            c.V0 = 0x80090000u;
            target = 0x8002DA80u;
        }
        else
        {
            c.V0 = 0x80090000u;
            c.V0 += 0x5F6Cu;
            // The address is the selector times 4 plus 0x80095F6C. For example, 34 gives 136 and
            // reads the last entry, at 0x80095FF4.
            c.V1 = c.V1 << 2;
            c.V1 += c.V0;
            c.V0 = m.ReadU32((uint)((int)(c.V1) + 0));
            target = c.V0;
        }
        bool fullTail;
        // The case bodies store the same values as in call_8002D264, so changing the second record
        // in only one method makes the two disagree.
        switch (target)
        {
            case 0x8002D6C8u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                // -4 at +0x10. The -5 in V1 goes to +0x18 through the fullTail block.
                c.V1 = 4294967292u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 4294967291u;
                fullTail = true;
                break;
            case 0x8002D6E0u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 4294967289u;
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D714u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 2u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 8u;
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D748u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                // A0 = 3 feeds both +0x16 and +0x1C. This case stores +0x1A and +0x1E itself and
                // returns before the common stores.
                c.A0 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 4294967287u;
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.A0 >> 0) & 0xFFFF));
                m.WriteU16((uint)((int)(c.V0) + 0x1A + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.A0 >> 0) & 0xFFFF));
                m.WriteU16((uint)((int)(c.V0) + 0x1E + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                return;
            case 0x8002D784u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                // V1 = 4 is stored at both +0x16 and +0x18 before it is replaced.
                c.V1 = 4u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D7B4u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 5u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D7E8u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 6u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 4294967289u;
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D820u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 7u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002D854u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 8u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)0);
                fullTail = false;
                break;
            // These nine table addresses share one body and give 1, 9 and 0xFFFC at +0x14, +0x16
            // and +0x18.
            case 0x8002D888u:
            case 0x8002D8C0u:
            case 0x8002D8F8u:
            case 0x8002D930u:
            case 0x8002D968u:
            case 0x8002D9A0u:
            case 0x8002D9D8u:
            case 0x8002DA10u:
            case 0x8002DA48u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                c.V1 = 1u;
                m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 9u;
                m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 4294967292u;
                m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 3u;
                m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 500u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)0);
                m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
                fullTail = false;
                break;
            case 0x8002DA80u:
                c.V0 = 0x800D0000u;
                c.V0 += 0x6F08u;
                // Reached by every out-of-range selector. It stores -4 at +0x10 and leaves -8 for
                // +0x18.
                c.V1 = 4294967292u;
                m.WriteU16((uint)((int)(c.V0) + 0x10 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
                c.V1 = 4294967288u;
                fullTail = true;
                break;
            default:
                // V0 is the table entry the switch did not list. The dispatcher runs it, and this
                // method writes nothing more.
                Dispatcher.Call(c, m, c.V0);
                return;
        }
        // Taken only by the two -4 cases. It fills +0x18 from V1 (-5 or -8), writes 3 at +0x1C,
        // clears +0x12 to +0x16 and sets V1 to 500.
        if (fullTail)
        {
            m.WriteU16((uint)((int)(c.V0) + 0x18 + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
            c.V1 = 3u;
            m.WriteU16((uint)((int)(c.V0) + 0x1C + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
            c.V1 = 500u;
            m.WriteU16((uint)((int)(c.V0) + 0x12 + (0)), (ushort)0);
            m.WriteU16((uint)((int)(c.V0) + 0x14 + (0)), (ushort)0);
            m.WriteU16((uint)((int)(c.V0) + 0x16 + (0)), (ushort)0);
        }
        // Common end for every case that breaks out of the switch. +0x1A becomes 0 and +0x1E
        // becomes 500, and V0 and V1 hold 0x800D6F08 and 500 on return.
        m.WriteU16((uint)((int)(c.V0) + 0x1A + (0)), (ushort)0);
        m.WriteU16((uint)((int)(c.V0) + 0x1E + (0)), (ushort)((c.V1 >> 0) & 0xFFFF));
    }
}
