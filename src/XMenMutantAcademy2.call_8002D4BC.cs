/*
 * Fills two adjacent groups of eight 16-bit fields starting at 0x800D6F08. The first group always
 * gets the same values. The second group's values depend on a mode number read from 0x800AE3DE.
 * The mode indexes a 35-entry table of code addresses at 0x80095F6C, and each address maps to a
 * switch case that writes the second group; modes out of range use the 0x8002DA80 case. Cases that
 * break rely on V0 still holding the group base and V1 holding 500 when the shared tail writes
 * offsets 26 and 30.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8002D4BC(CpuContext c, IMemory m)
    {
        // CallRing.Enter receives this routine's own address before any memory is touched.
        CallRing.Enter(0x8002D4BC);
        // 0x800D0000 + 28424 gives the base 0x800D6F08. Each halfword store keeps only the low 16
        // bits, so 0xFFFFFFFC is stored as 0xFFFC, which is -4.
        c.V0 = 0x800D0000;
        c.V1 = 0xFFFFFFFC;
        m.WriteU16(c.V0 + 28424, (ushort)(c.V1));
        c.V0 = c.V0 + 28424;
        c.V1 = 0x00000001;
        m.WriteU16(c.V0 + 4, (ushort)(c.V1));
        c.V1 = 0x00000009;
        m.WriteU16(c.V0 + 6, (ushort)(c.V1));
        c.V1 = 0x00000008;
        m.WriteU16(c.V0 + 8, (ushort)(c.V1));
        c.V1 = 0x00000003;
        m.WriteU16(c.V0 + 12, (ushort)(c.V1));
        // V1 is loaded with 500 before the two zero stores so that offset 14 receives it; offsets
        // 2 and 10 are cleared.
        c.V1 = 0x000001F4;
        m.WriteU16(c.V0 + 2, (ushort)(0));
        m.WriteU16(c.V0 + 10, (ushort)(0));
        m.WriteU16(c.V0 + 14, (ushort)(c.V1));
        c.V0 = 0x800B0000;
        // Sign-extends the halfword at 0x800AE3DE (0x800B0000 - 7202) into V1, and V1 is then used
        // as the mode.
        c.V1 = (uint)(short)(m.ReadU16((uint)(c.V0 - 7202)));
        // The unsigned compare rejects modes of 35 and above and also negative modes. For example,
        // -1 sign-extends to 0xFFFFFFFF, fails the test, and target stays 0x8002DA80.
        c.V0 = (uint)((uint)c.V1) < 0x00000023 ? 1u : 0u;
        uint target = 0x8002DA80;
        if (c.V0 == 0)
        {
            c.V0 = 0x80090000;
        }
        else
        {
            c.V0 = 0x80090000;
            c.V0 = c.V0 + 24428;
            // Each table entry is a 4-byte address, so mode 5 reads the word at 0x80095F6C + 20 =
            // 0x80095F80.
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32((uint)(c.V1));
            target = c.V0;
        }

        // Set only by the two cases that store -4 at offset 16, so that their common stores to
        // offsets 18 through 28 are written once after the switch.
        bool writeRange = false;
        // Every case that breaks leaves V0 at the group base and V1 at 500, and the tail writes
        // after the switch depend on both.
        switch (target)
        {
            case 0x8002D6C8:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 28424;
                c.V1 = 0xFFFFFFFC;
                m.WriteU16(c.V0 + 16, (ushort)(c.V1));
                c.V1 = 0xFFFFFFFB;
                // V1 holds -5 here, and the writeRange block stores it at offset 24 before
                // reloading V1.
                writeRange = true;
                break;
            case 0x8002D6E0:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 28424;
                c.V1 = 0x00000001;
                m.WriteU16(c.V0 + 22, (ushort)(c.V1));
                c.V1 = 0xFFFFFFF9;
                m.WriteU16(c.V0 + 24, (ushort)(c.V1));
                c.V1 = 0x00000003;
                m.WriteU16(c.V0 + 28, (ushort)(c.V1));
                c.V1 = 0x000001F4;
                m.WriteU16(c.V0 + 16, (ushort)(0));
                m.WriteU16(c.V0 + 18, (ushort)(0));
                m.WriteU16(c.V0 + 20, (ushort)(0));
                break;
            case 0x8002D714:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 28424;
                c.V1 = 0x00000002;
                m.WriteU16(c.V0 + 22, (ushort)(c.V1));
                c.V1 = 0x00000008;
                m.WriteU16(c.V0 + 24, (ushort)(c.V1));
                c.V1 = 0x00000003;
                m.WriteU16(c.V0 + 28, (ushort)(c.V1));
                c.V1 = 0x000001F4;
                m.WriteU16(c.V0 + 16, (ushort)(0));
                m.WriteU16(c.V0 + 18, (ushort)(0));
                m.WriteU16(c.V0 + 20, (ushort)(0));
                break;
            case 0x8002D748:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 28424;
                c.V1 = 0x00000001;
                // A0 carries 3 for both offset 22 and offset 28. This case writes all eight fields
                // itself, including 26 and 30, and returns without the shared tail, leaving A0 set
                // to 3 in the context.
                c.A0 = 0x00000003;
                m.WriteU16(c.V0 + 20, (ushort)(c.V1));
                c.V1 = 0xFFFFFFF7;
                m.WriteU16(c.V0 + 24, (ushort)(c.V1));
                c.V1 = 0x000001F4;
                m.WriteU16(c.V0 + 16, (ushort)(0));
                m.WriteU16(c.V0 + 18, (ushort)(0));
                m.WriteU16(c.V0 + 22, (ushort)(c.A0));
                m.WriteU16(c.V0 + 26, (ushort)(0));
                m.WriteU16(c.V0 + 28, (ushort)(c.A0));
                m.WriteU16(c.V0 + 30, (ushort)(c.V1));
                return;
            case 0x8002D784:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 28424;
                c.V1 = 0x00000004;
                m.WriteU16(c.V0 + 22, (ushort)(c.V1));
                m.WriteU16(c.V0 + 24, (ushort)(c.V1));
                c.V1 = 0x00000003;
                m.WriteU16(c.V0 + 28, (ushort)(c.V1));
                c.V1 = 0x000001F4;
                m.WriteU16(c.V0 + 16, (ushort)(0));
                m.WriteU16(c.V0 + 18, (ushort)(0));
                m.WriteU16(c.V0 + 20, (ushort)(0));
                break;
            case 0x8002D7B4:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 28424;
                c.V1 = 0x00000001;
                m.WriteU16(c.V0 + 20, (ushort)(c.V1));
                c.V1 = 0x00000005;
                m.WriteU16(c.V0 + 22, (ushort)(c.V1));
                c.V1 = 0x00000003;
                m.WriteU16(c.V0 + 28, (ushort)(c.V1));
                c.V1 = 0x000001F4;
                m.WriteU16(c.V0 + 16, (ushort)(0));
                m.WriteU16(c.V0 + 18, (ushort)(0));
                m.WriteU16(c.V0 + 24, (ushort)(0));
                break;
            case 0x8002D7E8:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 28424;
                c.V1 = 0x00000001;
                m.WriteU16(c.V0 + 20, (ushort)(c.V1));
                c.V1 = 0x00000006;
                m.WriteU16(c.V0 + 22, (ushort)(c.V1));
                c.V1 = 0xFFFFFFF9;
                m.WriteU16(c.V0 + 24, (ushort)(c.V1));
                c.V1 = 0x00000003;
                m.WriteU16(c.V0 + 28, (ushort)(c.V1));
                c.V1 = 0x000001F4;
                m.WriteU16(c.V0 + 16, (ushort)(0));
                m.WriteU16(c.V0 + 18, (ushort)(0));
                break;
            case 0x8002D820:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 28424;
                c.V1 = 0x00000001;
                m.WriteU16(c.V0 + 20, (ushort)(c.V1));
                c.V1 = 0x00000007;
                m.WriteU16(c.V0 + 22, (ushort)(c.V1));
                c.V1 = 0x00000003;
                m.WriteU16(c.V0 + 28, (ushort)(c.V1));
                c.V1 = 0x000001F4;
                m.WriteU16(c.V0 + 16, (ushort)(0));
                m.WriteU16(c.V0 + 18, (ushort)(0));
                m.WriteU16(c.V0 + 24, (ushort)(0));
                break;
            case 0x8002D854:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 28424;
                c.V1 = 0x00000001;
                m.WriteU16(c.V0 + 20, (ushort)(c.V1));
                c.V1 = 0x00000008;
                m.WriteU16(c.V0 + 22, (ushort)(c.V1));
                c.V1 = 0x00000003;
                m.WriteU16(c.V0 + 28, (ushort)(c.V1));
                c.V1 = 0x000001F4;
                m.WriteU16(c.V0 + 16, (ushort)(0));
                m.WriteU16(c.V0 + 18, (ushort)(0));
                m.WriteU16(c.V0 + 24, (ushort)(0));
                break;
            // Nine table addresses share one body, which writes 1 at offset 20, 9 at offset 22 and
            // -4 at offset 24.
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
                c.V0 = c.V0 + 28424;
                c.V1 = 0x00000001;
                m.WriteU16(c.V0 + 20, (ushort)(c.V1));
                c.V1 = 0x00000009;
                m.WriteU16(c.V0 + 22, (ushort)(c.V1));
                c.V1 = 0xFFFFFFFC;
                m.WriteU16(c.V0 + 24, (ushort)(c.V1));
                c.V1 = 0x00000003;
                m.WriteU16(c.V0 + 28, (ushort)(c.V1));
                c.V1 = 0x000001F4;
                m.WriteU16(c.V0 + 16, (ushort)(0));
                m.WriteU16(c.V0 + 18, (ushort)(0));
                break;
            case 0x8002DA80:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 28424;
                c.V1 = 0xFFFFFFFC;
                m.WriteU16(c.V0 + 16, (ushort)(c.V1));
                c.V1 = 0xFFFFFFF8;
                writeRange = true;
                break;
            default:
                // A table address with no matching case is passed to the dispatcher, with V0
                // holding that address. The second group is not written and the tail is skipped.
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                return;
        }

        if (writeRange)
        {
            // Stores the case's own value at offset 24 (-5 or -8), sets offset 28 to 3 and clears
            // 18, 20 and 22; V1 is left at 500 for the tail.
            m.WriteU16(c.V0 + 24, (ushort)(c.V1));
            c.V1 = 0x00000003;
            m.WriteU16(c.V0 + 28, (ushort)(c.V1));
            c.V1 = 0x000001F4;
            m.WriteU16(c.V0 + 18, (ushort)(0));
            m.WriteU16(c.V0 + 20, (ushort)(0));
            m.WriteU16(c.V0 + 22, (ushort)(0));
        }

        // Shared tail for every case that breaks: offset 26 is cleared and offset 30 receives the
        // 500 left in V1.
        m.WriteU16(c.V0 + 26, (ushort)(0));
        m.WriteU16(c.V0 + 30, (ushort)(c.V1));
    }
}
