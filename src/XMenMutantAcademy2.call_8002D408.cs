/*
 * Fills two adjacent 16-byte records of signed 16-bit values in emulated memory at 2148335616 +
 * 28424. The first record always gets the same eight values. The second is chosen by a signed
 * halfword selector read at 2148204544 - 7202, which indexes a table of 32-bit code addresses. The
 * loaded address is matched against nineteen known targets, and each target jumps to a block that
 * writes all eight halfwords of the second record. Selectors outside 0–34 take the same block as
 * the highest target, and an address matching no target is handed to Dispatcher.Call instead. All
 * state passes through the CpuContext registers and the IMemory instance, so values left in V0, V1
 * and A0 remain visible to the caller.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

[SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Recompiled code uses bespoke function names.")]
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// On every path that does not dispatch, this returns with V0 holding the record base
    /// (2148335616 + 28424 = 2148364040) and V1 holding 500.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002D408(CpuContext c, IMemory m)
    {
        // Registers entry with the call ring using this routine's own address: 2147669000 is
        // 8002D408 in hex, as in the method name.
        CallRing.Enter(2147669000u);
        // V0 is the upper part of the record address. V1 = 4294967292 truncates to 0xFFFC when
        // cast to ushort, which is -4 as a signed halfword.
        c.V0 = 2148335616u;
        c.V1 = 4294967292u;
        m.WriteU16(c.V0 + 28424u, (ushort)c.V1);
        // From here V0 points at the first record, and its halfword slots become 0=-4, 2=0, 4=1,
        // 6=8, 8=-5, 10=0, 12=3, 14=500.
        c.V0 = c.V0 + 28424u;
        c.V1 = 1u;
        m.WriteU16(c.V0 + 4u, (ushort)c.V1);
        c.V1 = 8u;
        m.WriteU16(c.V0 + 6u, (ushort)c.V1);
        c.V1 = 4294967291u;
        m.WriteU16(c.V0 + 8u, (ushort)c.V1);
        c.V1 = 3u;
        m.WriteU16(c.V0 + 12u, (ushort)c.V1);
        c.V1 = 500u;
        m.WriteU16(c.V0 + 2u, (ushort)0);
        m.WriteU16(c.V0 + 10u, (ushort)0);
        // Slot 14 gets 500, the same closing value that every path writing the second record puts
        // into slot 30.
        m.WriteU16(c.V0 + 14u, (ushort)c.V1);
        c.V0 = 2148204544u;
        // The selector is sign-extended, so a stored -1 becomes 4294967295 rather than 65535.
        c.V1 = (uint)(short)m.ReadU16(c.V0 - 7202u);
        // The compare is unsigned, so a negative selector fails it just as 35 or more does. Only 0
        // through 34 reach the table.
        c.V0 = (uint)(c.V1 < 35u ? 1 : 0);
        if (c.V0 == 0u) 
        {
            // An out-of-range selector leaves the if/else and falls onto branch_18. The value put
            // in V0 here is overwritten there before any use.
            c.V0 = 2148073472u;
        }
        else
        {
            c.V0 = 2148073472u;
            // The table base is 2148073472 + 24428 and each entry is 4 bytes. For example,
            // selector 3 is shifted to 12 and reads the word at base + 12.
            c.V0 = c.V0 + 24428u;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            var tgt_8 = c.V0;
            // The nested comparisons form a binary search over the nineteen sorted target
            // addresses, narrowing by upper bounds before testing equality. Each equality match
            // jumps to the block for that address.
            if (tgt_8 <= 2147670100u)
            {
                if (tgt_8 <= 2147669832u)
                {
                    if (tgt_8 <= 2147669728u)
                    {
                        if (tgt_8 == 2147669704u)
                        {
                            goto branch_0;
                        }
                        if (tgt_8 == 2147669728u)
                        {
                            goto branch_1;
                        }
                    }
                    else
                    {
                        if (tgt_8 == 2147669780u)
                        {
                            goto branch_2;
                        }
                        if (tgt_8 == 2147669832u)
                        {
                            goto branch_3;
                        }
                    }
                }
                else if (tgt_8 <= 2147669940u)
                {
                    if (tgt_8 == 2147669892u)
                    {
                        goto branch_4;
                    }
                    if (tgt_8 == 2147669940u)
                    {
                        goto branch_5;
                    }
                }
                else
                {
                    if (tgt_8 == 2147669992u)
                    {
                        goto branch_6;
                    }
                    if (tgt_8 == 2147670048u)
                    {
                        goto branch_7;
                    }
                    if (tgt_8 == 2147670100u)
                    {
                        goto branch_8;
                    }
                }
            }
            else if (tgt_8 <= 2147670376u)
            {
                if (tgt_8 <= 2147670208u)
                {
                    if (tgt_8 == 2147670152u)
                    {
                        goto branch_9;
                    }
                    if (tgt_8 == 2147670208u)
                    {
                        goto branch_10;
                    }
                }
                else
                {
                    if (tgt_8 == 2147670264u)
                    {
                        goto branch_11;
                    }
                    if (tgt_8 == 2147670320u)
                    {
                        goto branch_12;
                    }
                    if (tgt_8 == 2147670376u)
                    {
                        goto branch_13;
                    }
                }
            }
            else if (tgt_8 <= 2147670488u)
            {
                if (tgt_8 == 2147670432u)
                {
                    goto branch_14;
                }
                if (tgt_8 == 2147670488u)
                {
                    goto branch_15;
                }
            }
            else
            {
                if (tgt_8 == 2147670544u)
                {
                    goto branch_16;
                }
                if (tgt_8 == 2147670600u)
                {
                    goto branch_17;
                }
                if (tgt_8 == 2147670656u)
                {
                    goto branch_18;
                }
            }
            // A table entry matching none of the known targets is called through the dispatcher
            // with that address in V0. This routine then returns without writing the second
            // record.
            Dispatcher.Call(c, m, c.V0);
            return;
            // Each block first reloads the record base into V0, because V0 still holds the table
            // entry. It then writes the second record at offsets 16–30.
            branch_0:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 4294967292u;
            m.WriteU16(c.V0 + 16u, (ushort)c.V1);
            c.V1 = 4294967291u;
            // branch_0 shares branch_18's tail from branch_19 on. The only difference is slot 24,
            // which gets -5 here and -8 there.
            goto branch_19;
            // branch_1, branch_2 and branch_4 leave slot 20 at 0 and differ in slots 22 and 24:
            // (1, -7), (2, 8) and (4, 4) respectively.
            branch_1:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967289u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            m.WriteU16(c.V0 + 20u, (ushort)0);
            // Blocks that jump to branch_20 have already written slots 16–24 and 28. branch_20
            // finishes with 26=0 and 30=V1, and V1 is 500 in every such block.
            goto branch_20;
            branch_2:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 2u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 8u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            m.WriteU16(c.V0 + 20u, (ushort)0);
            goto branch_20;
            // branch_3 writes the whole second record itself, using A0 for the value 3 in slots 22
            // and 28. It returns directly without going through branch_20, leaving A0 at 3.
            branch_3:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            c.A0 = 3u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 4294967287u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            m.WriteU16(c.V0 + 22u, (ushort)c.A0);
            m.WriteU16(c.V0 + 26u, (ushort)0);
            m.WriteU16(c.V0 + 28u, (ushort)c.A0);
            m.WriteU16(c.V0 + 30u, (ushort)c.V1);
            return;
            branch_4:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 4u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            m.WriteU16(c.V0 + 20u, (ushort)0);
            goto branch_20;
            // branch_5, branch_7 and branch_8 set slot 20 to 1 and differ only in slot 22 (5, 7,
            // 8). Slot 24 stays 0.
            branch_5:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 5u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            m.WriteU16(c.V0 + 24u, (ushort)0);
            goto branch_20;
            // branch_6 follows the same pattern with 6 in slot 22, but puts -7 into slot 24,
            // coming from 4294967289.
            branch_6:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 6u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967289u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            goto branch_20;
            branch_7:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 7u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            m.WriteU16(c.V0 + 24u, (ushort)0);
            goto branch_20;
            branch_8:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 8u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            m.WriteU16(c.V0 + 24u, (ushort)0);
            goto branch_20;
            // branch_9 through branch_17 write identical values: 20=1, 22=9, 24=-4, 28=3. Nine
            // different table targets therefore produce the same second record.
            branch_9:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 9u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967292u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            goto branch_20;
            branch_10:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 9u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967292u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            goto branch_20;
            branch_11:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 9u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967292u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            goto branch_20;
            branch_12:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 9u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967292u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            goto branch_20;
            branch_13:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 9u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967292u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            goto branch_20;
            branch_14:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 9u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967292u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            goto branch_20;
            branch_15:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 9u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967292u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            goto branch_20;
            branch_16:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 9u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967292u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            goto branch_20;
            branch_17:
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 28424u;
            c.V1 = 1u;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V1 = 9u;
            m.WriteU16(c.V0 + 22u, (ushort)c.V1);
            c.V1 = 4294967292u;
            m.WriteU16(c.V0 + 24u, (ushort)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 28u, (ushort)c.V1);
            c.V1 = 500u;
            m.WriteU16(c.V0 + 16u, (ushort)0);
            m.WriteU16(c.V0 + 18u, (ushort)0);
            goto branch_20;
        }
        // Reached both from the highest table target and from an out-of-range selector. It writes
        // -4 into slot 16 and sets V1 to -8 for slot 24.
        branch_18:
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 28424u;
        c.V1 = 4294967292u;
        m.WriteU16(c.V0 + 16u, (ushort)c.V1);
        c.V1 = 4294967288u;
        // Shared tail for branch_0 and branch_18. It stores V1 into slot 24, sets slot 28 to 3 and
        // zeros slots 18, 20 and 22. It leaves V1 at 500 for branch_20.
        branch_19:
        m.WriteU16(c.V0 + 24u, (ushort)c.V1);
        c.V1 = 3u;
        m.WriteU16(c.V0 + 28u, (ushort)c.V1);
        c.V1 = 500u;
        m.WriteU16(c.V0 + 18u, (ushort)0);
        m.WriteU16(c.V0 + 20u, (ushort)0);
        m.WriteU16(c.V0 + 22u, (ushort)0);
        // Common ending for every non-dispatch path except branch_3. Slot 26 becomes 0 and slot 30
        // takes V1, which every path arriving here has set to 500.
        branch_20:
        m.WriteU16(c.V0 + 26u, (ushort)0);
        m.WriteU16(c.V0 + 30u, (ushort)c.V1);
        return;
    }
}
