/*
 * Maps per-record state to small numeric codes in V0, and writes a block of default values. The
 * first three methods take an index in A0 and multiply it by 1620 to address a record in an array
 * at 0x800B0000 minus 9852. func_8001534C takes the record address directly. Each of these four
 * reads a word at +152 and a signed halfword at +1052, folds them into a masked value, and uses
 * that value to index a table of four-byte addresses, where the matched address picks the code.
 * All methods read inputs from and write results to the shared CpuContext registers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{

    /// <summary>
    /// Puts in V0 a code for the record at index A0. The result is 0 when the halfword at +1296 is
    /// nonzero. Otherwise it is 14, 12 or 11, chosen by the table entry for the masked flags, or 11
    /// when the masked value is 25 or more.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001513C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001513Cu); // func_8001513C
        // Computes 1620 * A0 with shifts and subtractions: 8a-a=7a, times 4 is 28a, minus a is
        // 27a, then 27a*16-27a=405a, times 4 is 1620a. For A0=2 the record sits 3240 bytes past
        // the base.
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 9852u;
        c.V1 = c.V1 + c.V0;
        c.V0 = (uint)m.ReadU16(c.V1 + 1296u);
        // A nonzero halfword at +1296 ends the method with result 0. Otherwise V0 stays at 27 for
        // the comparison against the halfword at +1052.
        if (c.V0 == 0u) {
            c.V0 = 27u;
        }
        else {
            c.V0 = 27u;
            c.V0 = 0u;
            return;
        }
        c.A0 = m.ReadU32(c.V1 + 152u);
        c.V1 = (uint)(short)m.ReadU16(c.V1 + 1052u);
        // Bit 8 is forced on only when the signed halfword at +1052 equals 27 and bit 0x20000 of
        // the flag word is clear, so such records land in table slots with bit 8 set.
        if (c.V1 != c.V0) {
            c.V0 = 131072u;
        }
        else {
            c.V0 = 131072u;
            c.V0 = c.A0 & c.V0;
            if (c.V0 == 0u) {
                c.A0 = c.A0 | 8u;
            }
        }
        // Masking with 27 keeps only the bits of value 1, 2, 8 and 16, so A0 becomes one of 16
        // values from 0 to 27. The values 25, 26 and 27 skip the table and give 11.
        c.A0 = c.A0 & 27u;
        c.V0 = (uint)(c.A0 < 25u ? 1 : 0);
        if (c.V0 == 0u) {
            c.V0 = 0x80090000u;
        }
        else {
            c.V0 = 0x80090000u;
            c.V0 = c.V0 + 21756u;
            // Each table slot holds a four-byte address, so A0=9 reads the word 36 bytes into the
            // table at 0x80090000 plus 21756.
            c.V1 = c.A0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            uint switchVal480 = c.V0;
            if (switchVal480 == 0x800151CCu)
            {
                c.V0 = 14u;
                return;
            }
            else if (switchVal480 == 0x800151D4u)
            {
                c.V0 = 12u;
                return;
            }
            else if (switchVal480 == 0x800151DCu)
            {
                c.V0 = 11u;
                return;
            }
            // Any loaded address other than the three handled above goes to Dispatcher.Call, with
            // that address in V0.
            Dispatcher.Call(c, m, c.V0);
            return;
        }
        c.V0 = 11u;

    }

    /// <summary>
    /// Uses the same record lookup and flag folding as func_8001513C, including result 0 when the
    /// halfword at +1296 is nonzero. Its own table maps the three known entries to 4, 12 and 11,
    /// and masked values of 25 and above also give 11.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800151E4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800151E4u); // func_800151E4
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 9852u;
        c.V1 = c.V1 + c.V0;
        c.V0 = (uint)m.ReadU16(c.V1 + 1296u);
        if (c.V0 == 0u) {
            c.V0 = 27u;
        }
        else {
            c.V0 = 27u;
            c.V0 = 0u;
            return;
        }
        c.A0 = m.ReadU32(c.V1 + 152u);
        c.V1 = (uint)(short)m.ReadU16(c.V1 + 1052u);
        if (c.V1 != c.V0) {
            c.V0 = 131072u;
        }
        else {
            c.V0 = 131072u;
            c.V0 = c.A0 & c.V0;
            if (c.V0 == 0u) {
                c.A0 = c.A0 | 8u;
            }
        }
        c.A0 = c.A0 & 27u;
        c.V0 = (uint)(c.A0 < 25u ? 1 : 0);
        if (c.V0 == 0u) {
            c.V0 = 0x80090000u;
        }
        else {
            c.V0 = 0x80090000u;
            // This table starts 104 bytes, or 26 four-byte slots, after the one used by
            // func_8001513C.
            c.V0 = c.V0 + 21860u;
            c.V1 = c.A0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            uint switchVal481 = c.V0;
            if (switchVal481 == 0x80015274u)
            {
                c.V0 = 4u;
                return;
            }
            else if (switchVal481 == 0x8001527Cu)
            {
                c.V0 = 12u;
                return;
            }
            else if (switchVal481 == 0x80015284u)
            {
                c.V0 = 11u;
                return;
            }
            Dispatcher.Call(c, m, c.V0);
            return;
        }
        c.V0 = 11u;

    }

    /// <summary>
    /// Returns 7 for A0 of 0xFFFFFFFE (-2) and 9 for 0xFFFFFFFD (-3) before treating A0 as a record
    /// index. Unlike the two methods above, it never consults the halfword at +1296.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001528C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001528Cu); // func_8001528C
        c.V0 = 4294967294u;
        if (c.A0 != c.V0) {
            c.V0 = 4294967293u;
        }
        else {
            c.V0 = 4294967293u;
            c.V0 = 7u;
            return;
        }
        if (c.A0 != c.V0) {
            c.V0 = c.A0 << 3;
        }
        else {
            c.V0 = c.A0 << 3;
            c.V0 = 9u;
            return;
        }
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 9852u;
        c.V1 = c.V1 + c.V0;
        c.A0 = m.ReadU32(c.V1 + 152u);
        c.V1 = (uint)(short)m.ReadU16(c.V1 + 1052u);
        // V0 must be set to 27 here because the earlier comparison left it holding -3.
        c.V0 = 27u;
        if (c.V1 != c.V0) {
            c.V0 = 131072u;
        }
        else {
            c.V0 = 131072u;
            c.V0 = c.A0 & c.V0;
            if (c.V0 == 0u) {
                c.A0 = c.A0 | 8u;
            }
        }
        c.A0 = c.A0 & 27u;
        c.V0 = (uint)(c.A0 < 25u ? 1 : 0);
        if (c.V0 == 0u) {
            c.V0 = 0x80090000u;
        }
        else {
            c.V0 = 0x80090000u;
            // In this table the four known entries give 0, 12, 1 and, through ptr_8001533C, 2.
            // Masked values of 25 or more give 1.
            c.V0 = c.V0 + 21964u;
            c.V1 = c.A0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            uint switchVal482 = c.V0;
            if (switchVal482 == 0x80015324u)
            {
                c.V0 = 0u;
                return;
            }
            else if (switchVal482 == 0x8001532Cu)
            {
                c.V0 = 12u;
                return;
            }
            else if (switchVal482 == 0x80015334u)
            {
                c.V0 = 1u;
                return;
            }
            else if (switchVal482 == 0x8001533Cu)
            {
                ptr_8001533C(c, m);
                return;
            }
            Dispatcher.Call(c, m, c.V0);
            return;
        }
        c.V0 = 1u;

    }

    /// <summary>
    /// Table target reached from func_8001528C; it sets the result to 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8001533C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001533Cu); // ptr_8001533C
        c.V0 = 2u;

    }

    /// <summary>
    /// Sets V0 to 8 without reading any input.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80015344(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80015344u); // func_80015344
        c.V0 = 8u;

    }

    /// <summary>
    /// Takes the record address itself in A0, not an index, and applies the same +1052 and +152
    /// folding. Its table at 0x80090000 plus 22068 gives 3, 13, 5 or, through ptr_800153B4, 6.
    /// Masked values of 25 or more give 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001534C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8001534Cu); // func_8001534C
        c.V0 = 27u;
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 1052u);
        c.A1 = m.ReadU32(c.A0 + 152u);
        if (c.V1 != c.V0) {
            c.V0 = 131072u;
        }
        else {
            c.V0 = 131072u;
            c.V0 = c.A1 & c.V0;
            if (c.V0 == 0u) {
                c.A1 = c.A1 | 8u;
            }
        }
        c.A1 = c.A1 & 27u;
        c.V0 = (uint)(c.A1 < 25u ? 1 : 0);
        if (c.V0 == 0u) {
            c.V0 = 0x80090000u;
        }
        else {
            c.V0 = 0x80090000u;
            c.V0 = c.V0 + 22068u;
            c.V1 = c.A1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            uint switchVal483 = c.V0;
            if (switchVal483 == 0x8001539Cu)
            {
                c.V0 = 3u;
                return;
            }
            else if (switchVal483 == 0x800153A4u)
            {
                c.V0 = 13u;
                return;
            }
            else if (switchVal483 == 0x800153ACu)
            {
                c.V0 = 5u;
                return;
            }
            else if (switchVal483 == 0x800153B4u)
            {
                ptr_800153B4(c, m);
                return;
            }
            Dispatcher.Call(c, m, c.V0);
            return;
        }
        c.V0 = 5u;

    }

    /// <summary>
    /// Table target reached from func_8001534C; it sets the result to 6.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800153B4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800153B4u); // ptr_800153B4
        c.V0 = 6u;

    }

    /// <summary>
    /// Writes default values into a block at 0x800B0000 minus 19216. The halfword writes fill rows
    /// 32 bytes apart, at 0, 64, 96, 128, 224, 320, 352 and 384, each at row offsets 0, 2, 4, 24
    /// and 26. For example, the row at 320 gets 750, 1000, 1000, 750, 750 and the row at 384 gets
    /// 12, 12, 12, 10, 10. V0 is left holding the block base.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800153BC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800153BCu); // func_800153BC
        c.V1 = 0x800B0000u;
        c.V0 = c.V1 - 19216u;
        c.A0 = 1u;
        c.T2 = 1000u;
        c.A1 = 12u;
        c.T1 = 3u;
        c.T0 = 750u;
        // Clears three pairs of words that sit 64 bytes apart: 576 and 640, 580 and 644, 592 and
        // 656.
        m.WriteU32(c.V0 + 580u, 0u);
        m.WriteU32(c.V0 + 644u, 0u);
        m.WriteU32(c.V0 + 576u, 0u);
        m.WriteU32(c.V0 + 640u, 0u);
        m.WriteU32(c.V0 + 592u, 0u);
        m.WriteU32(c.V0 + 656u, 0u);
        m.WriteU16(c.V0 + 2u, unchecked((ushort)(c.A0)));
        m.WriteU16(c.V0 + 322u, unchecked((ushort)(c.T2)));
        m.WriteU16(c.V0 + 386u, unchecked((ushort)(c.A1)));
        m.WriteU16(c.V0 + 354u, unchecked((ushort)(c.T1)));
        m.WriteU16(c.V0 + 226u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 66u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 98u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 130u, unchecked((ushort)(0)));
        // V1 minus 19216 equals V0, so this stores 1 at offset 0 of the block.
        m.WriteU16(c.V1 - 19216u, unchecked((ushort)(c.A0)));
        c.V1 = 4294967294u;
        // Truncating to 16 bits stores 0xFFFE, which a signed halfword read turns back into -2.
        m.WriteU16(c.V0 + 352u, unchecked((ushort)(c.V1)));
        c.V1 = 14u;
        c.A3 = 45u;
        c.A2 = 25u;
        m.WriteU16(c.V0 + 224u, unchecked((ushort)(c.V1)));
        // V1 is reused as 10 for row offsets 24 and 26 of the row at 384, while A3 (45) and A2
        // (25) fill the rows at 96 and 128.
        c.V1 = 10u;
        m.WriteU16(c.V0 + 320u, unchecked((ushort)(c.T0)));
        m.WriteU16(c.V0 + 384u, unchecked((ushort)(c.A1)));
        m.WriteU16(c.V0 + 64u, unchecked((ushort)(c.A0)));
        m.WriteU16(c.V0 + 96u, unchecked((ushort)(c.A3)));
        m.WriteU16(c.V0 + 128u, unchecked((ushort)(c.A2)));
        m.WriteU16(c.V0 + 4u, unchecked((ushort)(c.A0)));
        m.WriteU16(c.V0 + 324u, unchecked((ushort)(c.T2)));
        m.WriteU16(c.V0 + 388u, unchecked((ushort)(c.A1)));
        m.WriteU16(c.V0 + 356u, unchecked((ushort)(c.T1)));
        m.WriteU16(c.V0 + 228u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 68u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 100u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 132u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 24u, unchecked((ushort)(c.A0)));
        m.WriteU16(c.V0 + 344u, unchecked((ushort)(c.T0)));
        m.WriteU16(c.V0 + 408u, unchecked((ushort)(c.V1)));
        m.WriteU16(c.V0 + 376u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 248u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 88u, unchecked((ushort)(c.A0)));
        m.WriteU16(c.V0 + 120u, unchecked((ushort)(c.A3)));
        m.WriteU16(c.V0 + 152u, unchecked((ushort)(c.A2)));
        m.WriteU16(c.V0 + 26u, unchecked((ushort)(c.A0)));
        m.WriteU16(c.V0 + 346u, unchecked((ushort)(c.T0)));
        m.WriteU16(c.V0 + 410u, unchecked((ushort)(c.V1)));
        m.WriteU16(c.V0 + 378u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 250u, unchecked((ushort)(0)));
        m.WriteU16(c.V0 + 90u, unchecked((ushort)(c.A0)));
        m.WriteU16(c.V0 + 122u, unchecked((ushort)(c.A3)));
        m.WriteU16(c.V0 + 154u, unchecked((ushort)(c.A2)));
        
    }
}
