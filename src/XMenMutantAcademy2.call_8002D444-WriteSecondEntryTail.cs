/*
 * Fills two back-to-back records of eight 16-bit values starting at 0x800D6F08. The first record,
 * at offsets 0 to 14, always gets the same values. The second, at offsets 16 to 30, gets values
 * chosen by a signed 16-bit selector read from 0x800AE3DE. The selector indexes a table of 32-bit
 * words at 0x80095F6C, and the word found there picks which set of values is written. The three
 * private helpers share the final stores, and each reads the record base from c.V0 and the next
 * value to store from c.V1, so callers must load both first.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    // 0x8002D444
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8002D444(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8002D444);
        // V0 plus 28424 gives the record base 0x800D6F08. Every store truncates to 16 bits, so
        // 0xFFFFFFFC is written as 0xFFFC.
        c.V0 = 0x800D0000u;
        c.V1 = 0xFFFFFFFCu;
        m.WriteU16(c.V0 + 28424u, (ushort)(c.V1));
        c.V0 = c.V0 + 28424u;
        c.V1 = 0x1u;
        m.WriteU16(c.V0 + 4u, (ushort)(c.V1));
        c.V1 = 0x9u;
        m.WriteU16(c.V0 + 6u, (ushort)(c.V1));
        c.V1 = 0x8u;
        m.WriteU16(c.V0 + 8u, (ushort)(c.V1));
        c.V1 = 0x3u;
        m.WriteU16(c.V0 + 12u, (ushort)(c.V1));
        c.V1 = 0x1F4u;
        // V1 already holds 0x1F4 (500) for offset 14. The zero stores use a literal instead, so
        // loading V1 first does no harm.
        m.WriteU16(c.V0 + 2u, (ushort)(0u));
        m.WriteU16(c.V0 + 10u, (ushort)(0u));
        m.WriteU16(c.V0 + 14u, (ushort)(c.V1));
        c.V0 = 0x800B0000u;
        // The halfword is sign-extended before the unsigned compare that follows, so a negative
        // selector becomes a very large value.
        c.V1 = (uint)(int)(short)m.ReadU16(c.V0 - 7202u);
        // Only selectors 0 to 34 reach the table. For example, -1 becomes 0xFFFFFFFF, which is not
        // below 35, so it takes the fallback, as do 35 and above.
        c.V0 = c.V1 < 35u ? 1u : 0u;
        if (c.V0 == 0u) {
            c.V0 = 0x80090000u;
            WriteSecondEntryFallback(c, m);
            return;
        }
        c.V0 = 0x80090000u;
        c.V0 = c.V0 + 24428u;
        // The table holds 4-byte words. Selector 3 gives 3 << 2 = 12, so the word is read from
        // 0x80095F6C + 12 = 0x80095F78.
        c.V1 = (uint)(c.V1 << 2);
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1 + 0u);
        // Each case compares the loaded word with a fixed address, and several words share one
        // body.
        switch (c.V0) {
            case 0x8002D6C8u:
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 28424u;
                c.V1 = 0xFFFFFFFCu;
                // Writes 0xFFFC at offset 16. V1 = 0xFFFFFFFB then becomes the value at offset 24
                // inside WriteSecondEntryFrom24, which also zeroes 18, 20 and 22.
                m.WriteU16(c.V0 + 16u, (ushort)(c.V1));
                c.V1 = 0xFFFFFFFBu;
                WriteSecondEntryFrom24(c, m);
                return;
            case 0x8002D6E0u:
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 28424u;
                c.V1 = 0x1u;
                m.WriteU16(c.V0 + 22u, (ushort)(c.V1));
                c.V1 = 0xFFFFFFF9u;
                m.WriteU16(c.V0 + 24u, (ushort)(c.V1));
                c.V1 = 0x3u;
                m.WriteU16(c.V0 + 28u, (ushort)(c.V1));
                c.V1 = 0x1F4u;
                m.WriteU16(c.V0 + 16u, (ushort)(0u));
                m.WriteU16(c.V0 + 18u, (ushort)(0u));
                m.WriteU16(c.V0 + 20u, (ushort)(0u));
                // V1 holds 0x1F4 at this point, so the tail writes 0 at offset 26 and 500 at
                // offset 30.
                WriteSecondEntryTail(c, m);
                return;
            case 0x8002D714u:
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 28424u;
                c.V1 = 0x2u;
                m.WriteU16(c.V0 + 22u, (ushort)(c.V1));
                c.V1 = 0x8u;
                m.WriteU16(c.V0 + 24u, (ushort)(c.V1));
                c.V1 = 0x3u;
                m.WriteU16(c.V0 + 28u, (ushort)(c.V1));
                c.V1 = 0x1F4u;
                m.WriteU16(c.V0 + 16u, (ushort)(0u));
                m.WriteU16(c.V0 + 18u, (ushort)(0u));
                m.WriteU16(c.V0 + 20u, (ushort)(0u));
                WriteSecondEntryTail(c, m);
                return;
            case 0x8002D748u:
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 28424u;
                c.V1 = 0x1u;
                // A0 is a second scratch register holding 3, stored at both offsets 22 and 28.
                // This case is the only path that changes c.A0. It writes offsets 26 and 30 inline
                // instead of calling the tail, with the same result: 0 and 500.
                c.A0 = 0x3u;
                m.WriteU16(c.V0 + 20u, (ushort)(c.V1));
                c.V1 = 0xFFFFFFF7u;
                m.WriteU16(c.V0 + 24u, (ushort)(c.V1));
                c.V1 = 0x1F4u;
                m.WriteU16(c.V0 + 16u, (ushort)(0u));
                m.WriteU16(c.V0 + 18u, (ushort)(0u));
                m.WriteU16(c.V0 + 22u, (ushort)(c.A0));
                m.WriteU16(c.V0 + 26u, (ushort)(0u));
                m.WriteU16(c.V0 + 28u, (ushort)(c.A0));
                m.WriteU16(c.V0 + 30u, (ushort)(c.V1));
                return;
            case 0x8002D784u:
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 28424u;
                c.V1 = 0x4u;
                // The same value 4 is stored at both offsets 22 and 24.
                m.WriteU16(c.V0 + 22u, (ushort)(c.V1));
                m.WriteU16(c.V0 + 24u, (ushort)(c.V1));
                c.V1 = 0x3u;
                m.WriteU16(c.V0 + 28u, (ushort)(c.V1));
                c.V1 = 0x1F4u;
                m.WriteU16(c.V0 + 16u, (ushort)(0u));
                m.WriteU16(c.V0 + 18u, (ushort)(0u));
                m.WriteU16(c.V0 + 20u, (ushort)(0u));
                WriteSecondEntryTail(c, m);
                return;
            case 0x8002D7B4u:
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 28424u;
                c.V1 = 0x1u;
                m.WriteU16(c.V0 + 20u, (ushort)(c.V1));
                c.V1 = 0x5u;
                m.WriteU16(c.V0 + 22u, (ushort)(c.V1));
                c.V1 = 0x3u;
                m.WriteU16(c.V0 + 28u, (ushort)(c.V1));
                c.V1 = 0x1F4u;
                m.WriteU16(c.V0 + 16u, (ushort)(0u));
                m.WriteU16(c.V0 + 18u, (ushort)(0u));
                m.WriteU16(c.V0 + 24u, (ushort)(0u));
                WriteSecondEntryTail(c, m);
                return;
            case 0x8002D7E8u:
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 28424u;
                c.V1 = 0x1u;
                m.WriteU16(c.V0 + 20u, (ushort)(c.V1));
                c.V1 = 0x6u;
                m.WriteU16(c.V0 + 22u, (ushort)(c.V1));
                c.V1 = 0xFFFFFFF9u;
                m.WriteU16(c.V0 + 24u, (ushort)(c.V1));
                c.V1 = 0x3u;
                m.WriteU16(c.V0 + 28u, (ushort)(c.V1));
                c.V1 = 0x1F4u;
                m.WriteU16(c.V0 + 16u, (ushort)(0u));
                m.WriteU16(c.V0 + 18u, (ushort)(0u));
                WriteSecondEntryTail(c, m);
                return;
            case 0x8002D820u:
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 28424u;
                c.V1 = 0x1u;
                m.WriteU16(c.V0 + 20u, (ushort)(c.V1));
                c.V1 = 0x7u;
                m.WriteU16(c.V0 + 22u, (ushort)(c.V1));
                c.V1 = 0x3u;
                m.WriteU16(c.V0 + 28u, (ushort)(c.V1));
                c.V1 = 0x1F4u;
                m.WriteU16(c.V0 + 16u, (ushort)(0u));
                m.WriteU16(c.V0 + 18u, (ushort)(0u));
                m.WriteU16(c.V0 + 24u, (ushort)(0u));
                WriteSecondEntryTail(c, m);
                return;
            case 0x8002D854u:
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 28424u;
                c.V1 = 0x1u;
                m.WriteU16(c.V0 + 20u, (ushort)(c.V1));
                c.V1 = 0x8u;
                m.WriteU16(c.V0 + 22u, (ushort)(c.V1));
                c.V1 = 0x3u;
                m.WriteU16(c.V0 + 28u, (ushort)(c.V1));
                c.V1 = 0x1F4u;
                m.WriteU16(c.V0 + 16u, (ushort)(0u));
                m.WriteU16(c.V0 + 18u, (ushort)(0u));
                m.WriteU16(c.V0 + 24u, (ushort)(0u));
                WriteSecondEntryTail(c, m);
                return;
            // Nine table words share one body: 1 at offset 20, 9 at 22, 0xFFFC at 24, 3 at 28,
            // zeros at 16 and 18, then the tail.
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
                c.V0 = c.V0 + 28424u;
                c.V1 = 0x1u;
                m.WriteU16(c.V0 + 20u, (ushort)(c.V1));
                c.V1 = 0x9u;
                m.WriteU16(c.V0 + 22u, (ushort)(c.V1));
                c.V1 = 0xFFFFFFFCu;
                m.WriteU16(c.V0 + 24u, (ushort)(c.V1));
                c.V1 = 0x3u;
                m.WriteU16(c.V0 + 28u, (ushort)(c.V1));
                c.V1 = 0x1F4u;
                m.WriteU16(c.V0 + 16u, (ushort)(0u));
                m.WriteU16(c.V0 + 18u, (ushort)(0u));
                WriteSecondEntryTail(c, m);
                return;
            case 0x8002DA80u:
                // This word gets the same second record as an out-of-range selector.
                WriteSecondEntryFallback(c, m);
                return;
            default:
                // Any unmatched word is passed to the runtime dispatcher as a call target with the
                // current registers. On this path the function itself writes nothing at offsets 16
                // to 30.
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                return;
        }
    }

    /// <summary>
    /// Produces 0xFFFC at 16, 0xFFF8 at 24, 3 at 28, zeros at 18, 20, 22 and 26, and 500 at 30. It
    /// reloads the base itself, so it works whatever c.V0 held on entry.
    /// </summary>
    private static void WriteSecondEntryFallback(CpuContext c, IMemory m) {
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 28424u;
        c.V1 = 0xFFFFFFFCu;
        m.WriteU16(c.V0 + 16u, (ushort)(c.V1));
        c.V1 = 0xFFFFFFF8u;
        WriteSecondEntryFrom24(c, m);
    }

    /// <summary>
    /// Expects c.V0 to be the record base and c.V1 the value for offset 24. It then sets V1 to
    /// 0x1F4 before the tail, so offset 30 always ends up as 500 on this path.
    /// </summary>
    private static void WriteSecondEntryFrom24(CpuContext c, IMemory m) {
        m.WriteU16(c.V0 + 24u, (ushort)(c.V1));
        c.V1 = 0x3u;
        m.WriteU16(c.V0 + 28u, (ushort)(c.V1));
        c.V1 = 0x1F4u;
        m.WriteU16(c.V0 + 18u, (ushort)(0u));
        m.WriteU16(c.V0 + 20u, (ushort)(0u));
        m.WriteU16(c.V0 + 22u, (ushort)(0u));
        WriteSecondEntryTail(c, m);
    }

    /// <summary>
    /// Needs c.V0 to be the record base and c.V1 the value for offset 30. Every caller in this file
    /// loads 0x1F4 into V1 before jumping here.
    /// </summary>
    private static void WriteSecondEntryTail(CpuContext c, IMemory m) {
        m.WriteU16(c.V0 + 26u, (ushort)(0u));
        m.WriteU16(c.V0 + 30u, (ushort)(c.V1));
    }
}
