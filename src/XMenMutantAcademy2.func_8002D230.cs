/*
 * Fills two adjacent groups of 16-bit fields in memory, each group chosen by its own halfword
 * selector. The selector at 0x800ADD8A indexes a 35-entry table of 32-bit addresses at 0x80095EDC,
 * and the address read back picks which case of the first switch runs for fields 0x800D6F08
 * through 0x800D6F16. The selector at 0x800AE3DE does the same through the table at 0x80095F6C for
 * fields 0x800D6F18 through 0x800D6F26. Cases store their own values and then continue into shared
 * tail stores, chosen by the resume variable, so several cases reuse the same final writes. An
 * address that neither switch lists is passed to Dispatcher.Call and the method returns at once,
 * so the second group is processed only when the first did not return early.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002D230(CpuContext c, IMemory m)
    {
        // Passes this method's own address to CallRing.Enter before any memory is read or written.
        CallRing.Enter(0x8002D230u);
        c.V0 = 0x800B0000u;
        // Reads the selector as a signed halfword widened to 32 bits, so 0xFFFF becomes 0xFFFFFFFF
        // rather than 65535.
        c.V1 = (uint)(int)(short)m.ReadU16(0x800ADD8Au);
        // The unsigned compare against 35 accepts only 0 through 34; negative selectors wrap to
        // huge values and fail, just like 35 and above.
        c.V0 = unchecked(c.V1) < 35u ? 1u : 0u;
        // Where the shared stores resume: 0 = default entry, 1 = common fields, 2 = +10 clear, 3 = last field only.
        int resume = 0;
        // For an out-of-range selector no table read happens and the default entry stores below
        // run, giving the same result as the 0x8002D660 table entry.
        if (c.V0 == 0u)
        {
            c.V0 = 0x80090000u;
        }
        else
        {
            c.V0 = 0x80090000u;
            // The table base is 0x80090000 + 24284 = 0x80095EDC, and each entry is 4 bytes, so
            // selector 3 reads the word at 0x80095EDC + 12 = 0x80095EE8.
            c.V0 = unchecked(c.V0 + 24284u);
            c.V1 = unchecked(c.V1 << 2);
            c.V1 = unchecked(c.V1 + c.V0);
            c.V0 = (uint)m.ReadU32(c.V1);
            // The word read from the table is matched against known addresses, and each address
            // selects one set of stores. Where V1 = 0xFFFFFFFC is stored, it is truncated to
            // 0xFFFC, which reads back as -4 as a signed halfword.
            switch (c.V0)
            {
                // This case only zeroes 0x800D6F08 and leaves V1 = 4. The common step then writes
                // 4 to 0x800D6F10 and 3 to 0x800D6F14, and clears 0x800D6F0A, 0x800D6F0C,
                // 0x800D6F0E and 0x800D6F12.
                case 0x8002D264u:
                    c.V0 = 0x800D0000u;
                    m.WriteU16(0x800D6F08u, (ushort)(0x0000u));
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000004u;
                    resume = 1;
                    break;
                // Writes every field up to 0x800D6F14 itself and leaves V1 at 500 (0x1F4). It
                // therefore resumes at step 2, which only clears 0x800D6F12 and writes V1 to
                // 0x800D6F16.
                case 0x8002D278u:
                    c.V0 = 0x800D0000u;
                    c.V1 = 0xFFFFFFFCu;
                    m.WriteU16(0x800D6F08u, (ushort)(c.V1));
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F0Eu, (ushort)(c.V1));
                    c.V1 = 0x00000006u;
                    m.WriteU16(0x800D6F10u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F14u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F0Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F0Cu, (ushort)(0x0000u));
                    resume = 2;
                    break;
                case 0x8002D2B0u:
                    c.V0 = 0x800D0000u;
                    c.V1 = 0xFFFFFFF8u;
                    m.WriteU16(0x800D6F08u, (ushort)(c.V1));
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000002u;
                    m.WriteU16(0x800D6F0Eu, (ushort)(c.V1));
                    c.V1 = 0xFFFFFFF4u;
                    m.WriteU16(0x800D6F10u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F14u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F0Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F0Cu, (ushort)(0x0000u));
                    resume = 2;
                    break;
                // This case also zeroes 0x800D6F12 itself, so it resumes at step 3 and skips the
                // step-2 clear. A0 carries the value 3 to both 0x800D6F0E and 0x800D6F14.
                case 0x8002D2E8u:
                    c.V0 = 0x800D0000u;
                    c.V1 = 0xFFFFFFFCu;
                    m.WriteU16(0x800D6F08u, (ushort)(c.V1));
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    c.A0 = 0x00000003u;
                    m.WriteU16(0x800D6F0Cu, (ushort)(c.V1));
                    c.V1 = 0x00000008u;
                    m.WriteU16(0x800D6F10u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F0Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F0Eu, (ushort)(c.A0));
                    m.WriteU16(0x800D6F12u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F14u, (ushort)(c.A0));
                    resume = 3;
                    break;
                // A0 holds -4 here and is stored to both 0x800D6F08 and 0x800D6F10.
                case 0x8002D324u:
                    c.V0 = 0x800D0000u;
                    c.A0 = 0xFFFFFFFCu;
                    m.WriteU16(0x800D6F08u, (ushort)(c.A0));
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000004u;
                    m.WriteU16(0x800D6F0Eu, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F14u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F0Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F0Cu, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F10u, (ushort)(c.A0));
                    resume = 2;
                    break;
                case 0x8002D358u:
                    c.V0 = 0x800D0000u;
                    c.V1 = 0xFFFFFFFCu;
                    m.WriteU16(0x800D6F08u, (ushort)(c.V1));
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F0Cu, (ushort)(c.V1));
                    c.V1 = 0x00000005u;
                    m.WriteU16(0x800D6F0Eu, (ushort)(c.V1));
                    c.V1 = 0xFFFFFFFFu;
                    m.WriteU16(0x800D6F10u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F14u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F0Au, (ushort)(0x0000u));
                    resume = 2;
                    break;
                case 0x8002D394u:
                    c.V0 = 0x800D0000u;
                    c.V1 = 0xFFFFFFFCu;
                    m.WriteU16(0x800D6F08u, (ushort)(c.V1));
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F0Cu, (ushort)(c.V1));
                    c.V1 = 0x00000006u;
                    m.WriteU16(0x800D6F0Eu, (ushort)(c.V1));
                    c.V1 = 0x00000008u;
                    m.WriteU16(0x800D6F10u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F14u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F0Au, (ushort)(0x0000u));
                    resume = 2;
                    break;
                case 0x8002D3D0u:
                    c.V0 = 0x800D0000u;
                    c.V1 = 0xFFFFFFFCu;
                    m.WriteU16(0x800D6F08u, (ushort)(c.V1));
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F0Cu, (ushort)(c.V1));
                    c.V1 = 0x00000007u;
                    m.WriteU16(0x800D6F0Eu, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F14u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F0Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F10u, (ushort)(0x0000u));
                    resume = 2;
                    break;
                case 0x8002D408u:
                    c.V0 = 0x800D0000u;
                    c.V1 = 0xFFFFFFFCu;
                    m.WriteU16(0x800D6F08u, (ushort)(c.V1));
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F0Cu, (ushort)(c.V1));
                    c.V1 = 0x00000008u;
                    m.WriteU16(0x800D6F0Eu, (ushort)(c.V1));
                    c.V1 = 0xFFFFFFFBu;
                    m.WriteU16(0x800D6F10u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F14u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F0Au, (ushort)(0x0000u));
                    resume = 2;
                    break;
                // Nine different table addresses share one set of stores: -4, 0, 1, 9, 8 and 3 to
                // 0x800D6F08, 0x800D6F0A, 0x800D6F0C, 0x800D6F0E, 0x800D6F10 and 0x800D6F14.
                case 0x8002D444u:
                case 0x8002D480u:
                case 0x8002D4BCu:
                case 0x8002D4F8u:
                case 0x8002D534u:
                case 0x8002D570u:
                case 0x8002D5ACu:
                case 0x8002D5E8u:
                case 0x8002D624u:
                    c.V0 = 0x800D0000u;
                    c.V1 = 0xFFFFFFFCu;
                    m.WriteU16(0x800D6F08u, (ushort)(c.V1));
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F0Cu, (ushort)(c.V1));
                    c.V1 = 0x00000009u;
                    m.WriteU16(0x800D6F0Eu, (ushort)(c.V1));
                    c.V1 = 0x00000008u;
                    m.WriteU16(0x800D6F10u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F14u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F0Au, (ushort)(0x0000u));
                    resume = 2;
                    break;
                // Explicitly picks the default entry, producing the same stores as an out-of-range
                // selector.
                case 0x8002D660u:
                    resume = 0;
                    break;
                // An unlisted address is handed to Dispatcher.Call with the current context and
                // memory, and the method returns right after. Neither the tail stores nor the
                // second table are processed.
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        // The default entry zeroes 0x800D6F08 and leaves V1 = 12, so the common step writes 12 to
        // 0x800D6F10.
        if (resume == 0)
        {
            c.V0 = 0x800D0000u;
            m.WriteU16(0x800D6F08u, (ushort)(0x0000u));
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = 0x0000000Cu;
            resume = 1;
        }
        // The common step is reached from the default entry and from the 0x8002D264 case. V1
        // enters holding the value for 0x800D6F10 and leaves holding 500.
        if (resume == 1)
        {
            m.WriteU16(0x800D6F10u, (ushort)(c.V1));
            c.V1 = 0x00000003u;
            m.WriteU16(0x800D6F14u, (ushort)(c.V1));
            c.V1 = 0x000001F4u;
            m.WriteU16(0x800D6F0Au, (ushort)(0x0000u));
            m.WriteU16(0x800D6F0Cu, (ushort)(0x0000u));
            m.WriteU16(0x800D6F0Eu, (ushort)(0x0000u));
        }
        // Step 3 skips this clear because its case has already zeroed 0x800D6F12.
        if (resume <= 2)
        {
            m.WriteU16(0x800D6F12u, (ushort)(0x0000u));
        }
        // Every path reaching this store has V1 = 0x1F4, so the first half always ends by writing
        // 500 to 0x800D6F16.
        m.WriteU16(0x800D6F16u, (ushort)(c.V1));

        c.V0 = 0x800B0000u;
        // The second selector is widened and range-checked exactly like the first, so only 0
        // through 34 reach the table; anything else takes the default entry below.
        c.V1 = (uint)(int)(short)m.ReadU16(0x800AE3DEu);
        c.V0 = unchecked(c.V1) < 35u ? 1u : 0u;
        // Where the shared stores resume: 0 = default entry, 1 = common fields, 2 = last fields only.
        resume = 0;
        if (c.V0 == 0u)
        {
            c.V0 = 0x80090000u;
        }
        else
        {
            c.V0 = 0x80090000u;
            // The second table base is 0x80090000 + 24428 = 0x80095F6C, 144 bytes past the first
            // table, so selector 2 reads the word at 0x80095F74.
            c.V0 = unchecked(c.V0 + 24428u);
            c.V1 = unchecked(c.V1 << 2);
            c.V1 = unchecked(c.V1 + c.V0);
            c.V0 = (uint)m.ReadU32(c.V1);
            switch (c.V0)
            {
                // Writes -4 to 0x800D6F18 and leaves V1 = -5 (0xFFFFFFFB), so the common step
                // stores 0xFFFB at 0x800D6F20.
                case 0x8002D6C8u:
                    c.V0 = 0x800D0000u;
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0xFFFFFFFCu;
                    m.WriteU16(0x800D6F18u, (ushort)(c.V1));
                    c.V1 = 0xFFFFFFFBu;
                    resume = 1;
                    break;
                // Writes every field through 0x800D6F24 itself and leaves V1 = 500. It resumes at
                // step 2, which writes only 0x800D6F22 and 0x800D6F26.
                case 0x8002D6E0u:
                    c.V0 = 0x800D0000u;
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F1Eu, (ushort)(c.V1));
                    c.V1 = 0xFFFFFFF9u;
                    m.WriteU16(0x800D6F20u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F24u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F18u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Cu, (ushort)(0x0000u));
                    resume = 2;
                    break;
                case 0x8002D714u:
                    c.V0 = 0x800D0000u;
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000002u;
                    m.WriteU16(0x800D6F1Eu, (ushort)(c.V1));
                    c.V1 = 0x00000008u;
                    m.WriteU16(0x800D6F20u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F24u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F18u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Cu, (ushort)(0x0000u));
                    resume = 2;
                    break;
                // The only case that finishes the second group on its own: it clears 0x800D6F22
                // and writes 500 to 0x800D6F26, then returns instead of passing through the shared
                // stores.
                case 0x8002D748u:
                    c.V0 = 0x800D0000u;
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    c.A0 = 0x00000003u;
                    m.WriteU16(0x800D6F1Cu, (ushort)(c.V1));
                    c.V1 = 0xFFFFFFF7u;
                    m.WriteU16(0x800D6F20u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F18u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Eu, (ushort)(c.A0));
                    m.WriteU16(0x800D6F22u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F24u, (ushort)(c.A0));
                    m.WriteU16(0x800D6F26u, (ushort)(c.V1));
                    return;
                case 0x8002D784u:
                    c.V0 = 0x800D0000u;
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000004u;
                    m.WriteU16(0x800D6F1Eu, (ushort)(c.V1));
                    m.WriteU16(0x800D6F20u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F24u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F18u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Cu, (ushort)(0x0000u));
                    resume = 2;
                    break;
                case 0x8002D7B4u:
                    c.V0 = 0x800D0000u;
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F1Cu, (ushort)(c.V1));
                    c.V1 = 0x00000005u;
                    m.WriteU16(0x800D6F1Eu, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F24u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F18u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F20u, (ushort)(0x0000u));
                    resume = 2;
                    break;
                case 0x8002D7E8u:
                    c.V0 = 0x800D0000u;
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F1Cu, (ushort)(c.V1));
                    c.V1 = 0x00000006u;
                    m.WriteU16(0x800D6F1Eu, (ushort)(c.V1));
                    c.V1 = 0xFFFFFFF9u;
                    m.WriteU16(0x800D6F20u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F24u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F18u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Au, (ushort)(0x0000u));
                    resume = 2;
                    break;
                case 0x8002D820u:
                    c.V0 = 0x800D0000u;
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F1Cu, (ushort)(c.V1));
                    c.V1 = 0x00000007u;
                    m.WriteU16(0x800D6F1Eu, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F24u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F18u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F20u, (ushort)(0x0000u));
                    resume = 2;
                    break;
                case 0x8002D854u:
                    c.V0 = 0x800D0000u;
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F1Cu, (ushort)(c.V1));
                    c.V1 = 0x00000008u;
                    m.WriteU16(0x800D6F1Eu, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F24u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F18u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Au, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F20u, (ushort)(0x0000u));
                    resume = 2;
                    break;
                // Nine addresses share one set of stores: 0, 0, 1, 9, -4 and 3 to 0x800D6F18,
                // 0x800D6F1A, 0x800D6F1C, 0x800D6F1E, 0x800D6F20 and 0x800D6F24.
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
                    c.V0 = unchecked(c.V0 + 28424u);
                    c.V1 = 0x00000001u;
                    m.WriteU16(0x800D6F1Cu, (ushort)(c.V1));
                    c.V1 = 0x00000009u;
                    m.WriteU16(0x800D6F1Eu, (ushort)(c.V1));
                    c.V1 = 0xFFFFFFFCu;
                    m.WriteU16(0x800D6F20u, (ushort)(c.V1));
                    c.V1 = 0x00000003u;
                    m.WriteU16(0x800D6F24u, (ushort)(c.V1));
                    c.V1 = 0x000001F4u;
                    m.WriteU16(0x800D6F18u, (ushort)(0x0000u));
                    m.WriteU16(0x800D6F1Au, (ushort)(0x0000u));
                    resume = 2;
                    break;
                // Explicitly selects the default entry, the same result as an out-of-range second
                // selector.
                case 0x8002DA80u:
                    resume = 0;
                    break;
                // For an unlisted address the method dispatches and returns, leaving the second
                // group unwritten even though the first group is already stored.
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        // The default entry for the second group writes -4 to 0x800D6F18 and leaves V1 = -8, so
        // the common step writes 0xFFF8 to 0x800D6F20.
        if (resume == 0)
        {
            c.V0 = 0x800D0000u;
            c.V0 = unchecked(c.V0 + 28424u);
            c.V1 = 0xFFFFFFFCu;
            m.WriteU16(0x800D6F18u, (ushort)(c.V1));
            c.V1 = 0xFFFFFFF8u;
            resume = 1;
        }
        // The common step is reached from the default entry and from the 0x8002D6C8 case. It
        // clears 0x800D6F1A through 0x800D6F1E and leaves V1 at 500.
        if (resume == 1)
        {
            m.WriteU16(0x800D6F20u, (ushort)(c.V1));
            c.V1 = 0x00000003u;
            m.WriteU16(0x800D6F24u, (ushort)(c.V1));
            c.V1 = 0x000001F4u;
            m.WriteU16(0x800D6F1Au, (ushort)(0x0000u));
            m.WriteU16(0x800D6F1Cu, (ushort)(0x0000u));
            m.WriteU16(0x800D6F1Eu, (ushort)(0x0000u));
        }
        // No path skips this clear, because the one case that writes 0x800D6F22 itself has already
        // returned. Each path reaching here has V1 = 500 for 0x800D6F26.
        m.WriteU16(0x800D6F22u, (ushort)(0x0000u));
        m.WriteU16(0x800D6F26u, (ushort)(c.V1));
    }
}
