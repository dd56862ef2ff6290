/*
 * Fills two eight-halfword records in emulated memory, the first at 0x800D6F08 and the second at
 * 0x800D6F18. The first record always gets the same fixed values. The second depends on a signed
 * halfword read from 0x800AE3DE, which indexes a 35-entry table of code addresses at 0x80095F6C;
 * an index outside 0 to 34 falls back to the 0x8002DA80 case. Each listed table address selects
 * one switch case that writes the second record, either finishing through the shared writes at the
 * end or, in one case, writing every field itself and returning.
 */
using RecompOne.Runtime.Backend;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Interrupts;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Services;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static unsafe partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002D4F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002D4F8);
        c.V0 = 0x800D0000;
        // 0xFFFFFFFC truncates to 0xFFFC, which reads back as -4 when the field is taken as a
        // signed halfword.
        c.V1 = 0xFFFFFFFC;
        m.WriteU16((c.V0 + 0x6F08), (ushort)c.V1);
        // V0 now holds the base 0x800D6F08, and every later offset, including the second record at
        // +16 to +30, is relative to it.
        c.V0 += 0x6F08;
        c.V1 = 1;
        m.WriteU16((c.V0 + 4), (ushort)c.V1);
        c.V1 = 9;
        m.WriteU16((c.V0 + 6), (ushort)c.V1);
        c.V1 = 8;
        m.WriteU16((c.V0 + 8), (ushort)c.V1);
        c.V1 = 3;
        m.WriteU16((c.V0 + 12), (ushort)c.V1);
        c.V1 = 0x1F4;
        // With offsets 2 and 10 zeroed, the first record ends as -4, 0, 1, 9, 8, 0, 3, 500 at
        // offsets 0 through 14.
        m.WriteU16((c.V0 + 2), (ushort)0);
        m.WriteU16((c.V0 + 10), (ushort)0);
        m.WriteU16((c.V0 + 14), (ushort)c.V1);
        c.V0 = 0x800B0000;
        // 0x800B0000 - 7202 is 0x800AE3DE; the halfword is sign-extended, so a negative value
        // becomes a very large unsigned number.
        c.V1 = (uint)(short)(m.ReadU16((c.V0 - 7202)));
        // The unsigned compare accepts only 0 to 34; for example -1 becomes 0xFFFFFFFF and fails,
        // as does 35.
        c.V0 = c.V1 < 0x23u ? 1u : 0u;
        uint target = 0x8002DA80;
        if (c.V0 == 0)
        {
            // Out of range: the target stays 0x8002DA80, and that case reloads V0 itself.
            c.V0 = 0x80090000;
        }
        else
        {
            c.V0 = 0x80090000;
            c.V0 += 0x5F6C;
            // Each table entry is four bytes, so index 2 reads the word at 0x80095F6C + 8 =
            // 0x80095F74.
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V0 = (m.ReadU32(c.V1));
            // The word read is a code address that picks the switch case below.
            target = c.V0;
        }
        // Set by cases that leave offsets 18, 20, 22, 24 and 28 to the shared tail instead of
        // writing them.
        bool fullTail = false;
        switch (target)
        {
            // Writes -4 at +16 and leaves -5 in V1 for the tail to store at +24.
            case 0x8002D6C8:
                c.V0 = 0x800D0000;
                c.V0 += 0x6F08;
                c.V1 = 0xFFFFFFFC;
                m.WriteU16((c.V0 + 16), (ushort)c.V1);
                c.V1 = 0xFFFFFFFB;
                fullTail = true;
                break;
            case 0x8002D6E0:
                c.V0 = 0x800D0000;
                c.V0 += 0x6F08;
                c.V1 = 1;
                m.WriteU16((c.V0 + 22), (ushort)c.V1);
                c.V1 = 0xFFFFFFF9;
                m.WriteU16((c.V0 + 24), (ushort)c.V1);
                c.V1 = 3;
                m.WriteU16((c.V0 + 28), (ushort)c.V1);
                // V1 is loaded with 500 before the zero writes so the shared code after the switch
                // can store it at +30.
                c.V1 = 0x1F4;
                m.WriteU16((c.V0 + 16), (ushort)0);
                m.WriteU16((c.V0 + 18), (ushort)0);
                m.WriteU16((c.V0 + 20), (ushort)0);
                break;
            case 0x8002D714:
                c.V0 = 0x800D0000;
                c.V0 += 0x6F08;
                c.V1 = 2;
                m.WriteU16((c.V0 + 22), (ushort)c.V1);
                c.V1 = 8;
                m.WriteU16((c.V0 + 24), (ushort)c.V1);
                c.V1 = 3;
                m.WriteU16((c.V0 + 28), (ushort)c.V1);
                c.V1 = 0x1F4;
                m.WriteU16((c.V0 + 16), (ushort)0);
                m.WriteU16((c.V0 + 18), (ushort)0);
                m.WriteU16((c.V0 + 20), (ushort)0);
                break;
            case 0x8002D748:
                c.V0 = 0x800D0000;
                c.V0 += 0x6F08;
                c.V1 = 1;
                // A0 holds 3 and is reused for both offset 22 and offset 28.
                c.A0 = 3;
                m.WriteU16((c.V0 + 20), (ushort)c.V1);
                c.V1 = 0xFFFFFFF7;
                m.WriteU16((c.V0 + 24), (ushort)c.V1);
                c.V1 = 0x1F4;
                m.WriteU16((c.V0 + 16), (ushort)0);
                m.WriteU16((c.V0 + 18), (ushort)0);
                m.WriteU16((c.V0 + 22), (ushort)c.A0);
                m.WriteU16((c.V0 + 26), (ushort)0);
                m.WriteU16((c.V0 + 28), (ushort)c.A0);
                m.WriteU16((c.V0 + 30), (ushort)c.V1);
                // This case writes +26 and +30 itself, so it returns instead of reaching the
                // shared writes.
                return;
            case 0x8002D784:
                c.V0 = 0x800D0000;
                c.V0 += 0x6F08;
                c.V1 = 4;
                m.WriteU16((c.V0 + 22), (ushort)c.V1);
                m.WriteU16((c.V0 + 24), (ushort)c.V1);
                c.V1 = 3;
                m.WriteU16((c.V0 + 28), (ushort)c.V1);
                c.V1 = 0x1F4;
                m.WriteU16((c.V0 + 16), (ushort)0);
                m.WriteU16((c.V0 + 18), (ushort)0);
                m.WriteU16((c.V0 + 20), (ushort)0);
                break;
            case 0x8002D7B4:
                c.V0 = 0x800D0000;
                c.V0 += 0x6F08;
                c.V1 = 1;
                m.WriteU16((c.V0 + 20), (ushort)c.V1);
                c.V1 = 5;
                m.WriteU16((c.V0 + 22), (ushort)c.V1);
                c.V1 = 3;
                m.WriteU16((c.V0 + 28), (ushort)c.V1);
                c.V1 = 0x1F4;
                m.WriteU16((c.V0 + 16), (ushort)0);
                m.WriteU16((c.V0 + 18), (ushort)0);
                m.WriteU16((c.V0 + 24), (ushort)0);
                break;
            case 0x8002D7E8:
                c.V0 = 0x800D0000;
                c.V0 += 0x6F08;
                c.V1 = 1;
                m.WriteU16((c.V0 + 20), (ushort)c.V1);
                c.V1 = 6;
                m.WriteU16((c.V0 + 22), (ushort)c.V1);
                c.V1 = 0xFFFFFFF9;
                m.WriteU16((c.V0 + 24), (ushort)c.V1);
                c.V1 = 3;
                m.WriteU16((c.V0 + 28), (ushort)c.V1);
                c.V1 = 0x1F4;
                m.WriteU16((c.V0 + 16), (ushort)0);
                m.WriteU16((c.V0 + 18), (ushort)0);
                break;
            case 0x8002D820:
                c.V0 = 0x800D0000;
                c.V0 += 0x6F08;
                c.V1 = 1;
                m.WriteU16((c.V0 + 20), (ushort)c.V1);
                c.V1 = 7;
                m.WriteU16((c.V0 + 22), (ushort)c.V1);
                c.V1 = 3;
                m.WriteU16((c.V0 + 28), (ushort)c.V1);
                c.V1 = 0x1F4;
                m.WriteU16((c.V0 + 16), (ushort)0);
                m.WriteU16((c.V0 + 18), (ushort)0);
                m.WriteU16((c.V0 + 24), (ushort)0);
                break;
            case 0x8002D854:
                c.V0 = 0x800D0000;
                c.V0 += 0x6F08;
                c.V1 = 1;
                m.WriteU16((c.V0 + 20), (ushort)c.V1);
                c.V1 = 8;
                m.WriteU16((c.V0 + 22), (ushort)c.V1);
                c.V1 = 3;
                m.WriteU16((c.V0 + 28), (ushort)c.V1);
                c.V1 = 0x1F4;
                m.WriteU16((c.V0 + 16), (ushort)0);
                m.WriteU16((c.V0 + 18), (ushort)0);
                m.WriteU16((c.V0 + 24), (ushort)0);
                break;
            // Nine table addresses share one body, so any index that maps to one of them gives the
            // same second record.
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
                c.V0 += 0x6F08;
                c.V1 = 1;
                m.WriteU16((c.V0 + 20), (ushort)c.V1);
                c.V1 = 9;
                m.WriteU16((c.V0 + 22), (ushort)c.V1);
                c.V1 = 0xFFFFFFFC;
                m.WriteU16((c.V0 + 24), (ushort)c.V1);
                c.V1 = 3;
                m.WriteU16((c.V0 + 28), (ushort)c.V1);
                c.V1 = 0x1F4;
                m.WriteU16((c.V0 + 16), (ushort)0);
                m.WriteU16((c.V0 + 18), (ushort)0);
                break;
            // Same shape as the 0x8002D6C8 case, but leaves -8 for offset 24.
            case 0x8002DA80:
                c.V0 = 0x800D0000;
                c.V0 += 0x6F08;
                c.V1 = 0xFFFFFFFC;
                m.WriteU16((c.V0 + 16), (ushort)c.V1);
                c.V1 = 0xFFFFFFF8;
                fullTail = true;
                break;
            default:
                // A table address not listed is called through the dispatcher with V0, which holds
                // the address read from the table; the second record is not written here.
                Dispatcher.Call(c, m, c.V0);
                return;
        }
        if (fullTail)
        {
            // Stores the value each fullTail case left in V1 at +24, then sets +28 to 3 and zeroes
            // +18, +20 and +22.
            m.WriteU16((c.V0 + 24), (ushort)c.V1);
            c.V1 = 3;
            m.WriteU16((c.V0 + 28), (ushort)c.V1);
            c.V1 = 0x1F4;
            m.WriteU16((c.V0 + 18), (ushort)0);
            m.WriteU16((c.V0 + 20), (ushort)0);
            m.WriteU16((c.V0 + 22), (ushort)0);
        }
        // Reached by every case except the early return and the default; V0 is still the base and
        // V1 is 500 in each of them, so +26 becomes 0 and +30 becomes 500.
        m.WriteU16((c.V0 + 26), (ushort)0);
        m.WriteU16((c.V0 + 30), (ushort)c.V1);
    }
}
