/*
 * Writes two eight-halfword blocks from 0x800D6F08 in the same way as call_8002D394, differing
 * only in block one. Block one is fixed at -4, 0, 1, 7, 0, 0, 3, 500. Block two at base+16..+30
 * comes from a case picked by the 32-bit address at 0x80095F6C + 4 × index, where the index is the
 * signed halfword at 0x800AE3DE. Indices outside 0..34 and two of the table targets fall back to
 * WriteRestState, and unmatched addresses are handed to Dispatcher.Call.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using RecompOne.Runtime.Call;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Reloc;
using RecompOne.Runtime.Hooks;
using RecompOne.Runtime.Boot;
using RecompOne.Runtime.Title;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dynarec;
using RecompOne.Runtime.FarCode;
using RecompOne.Runtime.Callbacks;
using RecompOne.Runtime.Syscall;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Input;
using RecompOne.Runtime.Profiling;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Apart from the Dispatcher.Call path, the only guest state changed is the sixteen
        /// halfwords at 0x800D6F08 and the V0, V1 and A0 registers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8002D3D0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002D3D0u);
            // 2148335616 + 28424 gives block one's base, 0x800D6F08, and -4 is stored there as
            // 0xFFFC.
            c.V0 = 2148335616u;
            c.V1 = 4294967292u /* signed -4 */;
            m.WriteU16((c.V0 + 28424u), (ushort)(c.V1));
            c.V0 = (c.V0 + 28424u);
            c.V1 = 1u;
            m.WriteU16((c.V0 + 4u), (ushort)(c.V1));
            // +6 receives 7 here, and +8 is zeroed below; these are the only two values that
            // differ from call_8002D394.
            c.V1 = 7u;
            m.WriteU16((c.V0 + 6u), (ushort)(c.V1));
            c.V1 = 3u;
            m.WriteU16((c.V0 + 12u), (ushort)(c.V1));
            // V1 holds 500 while +2, +8 and +10 are cleared with a literal 0, and it is then
            // stored at +14.
            c.V1 = 500u;
            m.WriteU16((c.V0 + 2u), (ushort)(0u));
            m.WriteU16((c.V0 + 8u), (ushort)(0u));
            m.WriteU16((c.V0 + 10u), (ushort)(0u));
            m.WriteU16((c.V0 + 14u), (ushort)(c.V1));
            c.V0 = 2148204544u;
            // The halfword at 0x800AE3DE is read and sign-extended to 32 bits before the range
            // test.
            c.V1 = (uint)(short)m.ReadU16((c.V0 - 7202u));
            // Comparing as unsigned means a negative index such as -3 (4294967293) fails the same
            // test as 35 or more, so only 0..34 reach the table.
            c.V0 = (uint)((uint)(c.V1) < 35u ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 2148073472u;
                // A rejected index produces the same block two as the 0x8002DA80 target, with -8
                // at +24.
                WriteRestState(4294967288u /* signed -8 */);
                return;
            }
            c.V0 = 2148073472u;
            // The table base is 0x80090000 + 24428 = 0x80095F6C.
            c.V0 = (c.V0 + 24428u);
            // Shifting by 2 scales the index to four-byte entries, so index 3 reads the word at
            // 0x80095F78.
            c.V1 = (c.V1 << 2);
            c.V1 = (c.V1 + c.V0);
            c.V0 = m.ReadU32((c.V1));
            // Each case is keyed by a code address read from the table, so the mapping from index
            // to values depends entirely on the table's contents.
            switch (c.V0)
            {
                case 0x8002D6C8u:
                    // This writes -4 at +16 and -5 at +24, with the other fields the same as on
                    // the fallback path.
                    WriteRestState(4294967291u /* signed -5 */);
                    return;
                // Cases ending in break fill +16..+28 and leave V1 = 500, and the stores after the
                // switch finish +26 and +30.
                case 0x8002D6E0u:
                    c.V0 = 2148335616u;
                    c.V0 = (c.V0 + 28424u);
                    c.V1 = 1u;
                    m.WriteU16((c.V0 + 22u), (ushort)(c.V1));
                    c.V1 = 4294967289u /* signed -7 */;
                    m.WriteU16((c.V0 + 24u), (ushort)(c.V1));
                    c.V1 = 3u;
                    m.WriteU16((c.V0 + 28u), (ushort)(c.V1));
                    c.V1 = 500u;
                    m.WriteU16((c.V0 + 16u), (ushort)(0u));
                    m.WriteU16((c.V0 + 18u), (ushort)(0u));
                    m.WriteU16((c.V0 + 20u), (ushort)(0u));
                    break;
                case 0x8002D714u:
                    c.V0 = 2148335616u;
                    c.V0 = (c.V0 + 28424u);
                    c.V1 = 2u;
                    m.WriteU16((c.V0 + 22u), (ushort)(c.V1));
                    c.V1 = 8u;
                    m.WriteU16((c.V0 + 24u), (ushort)(c.V1));
                    c.V1 = 3u;
                    m.WriteU16((c.V0 + 28u), (ushort)(c.V1));
                    c.V1 = 500u;
                    m.WriteU16((c.V0 + 16u), (ushort)(0u));
                    m.WriteU16((c.V0 + 18u), (ushort)(0u));
                    m.WriteU16((c.V0 + 20u), (ushort)(0u));
                    break;
                // This is the one case that writes +26 and +30 itself and returns early rather
                // than breaking.
                case 0x8002D748u:
                    c.V0 = 2148335616u;
                    c.V0 = (c.V0 + 28424u);
                    c.V1 = 1u;
                    // The value 3 is placed in A0 so it can be stored at both +22 and +28, and A0
                    // keeps that 3 after the method returns.
                    c.A0 = 3u;
                    m.WriteU16((c.V0 + 20u), (ushort)(c.V1));
                    c.V1 = 4294967287u /* signed -9 */;
                    m.WriteU16((c.V0 + 24u), (ushort)(c.V1));
                    c.V1 = 500u;
                    m.WriteU16((c.V0 + 16u), (ushort)(0u));
                    m.WriteU16((c.V0 + 18u), (ushort)(0u));
                    m.WriteU16((c.V0 + 22u), (ushort)(c.A0));
                    m.WriteU16((c.V0 + 26u), (ushort)(0u));
                    m.WriteU16((c.V0 + 28u), (ushort)(c.A0));
                    m.WriteU16((c.V0 + 30u), (ushort)(c.V1));
                    return;
                // Both +22 and +24 receive 4 from the same V1 value.
                case 0x8002D784u:
                    c.V0 = 2148335616u;
                    c.V0 = (c.V0 + 28424u);
                    c.V1 = 4u;
                    m.WriteU16((c.V0 + 22u), (ushort)(c.V1));
                    m.WriteU16((c.V0 + 24u), (ushort)(c.V1));
                    c.V1 = 3u;
                    m.WriteU16((c.V0 + 28u), (ushort)(c.V1));
                    c.V1 = 500u;
                    m.WriteU16((c.V0 + 16u), (ushort)(0u));
                    m.WriteU16((c.V0 + 18u), (ushort)(0u));
                    m.WriteU16((c.V0 + 20u), (ushort)(0u));
                    break;
                // In this case and in 0x8002D820 and 0x8002D854, +24 is zeroed and +22 takes 5, 7
                // and 8 respectively.
                case 0x8002D7B4u:
                    c.V0 = 2148335616u;
                    c.V0 = (c.V0 + 28424u);
                    c.V1 = 1u;
                    m.WriteU16((c.V0 + 20u), (ushort)(c.V1));
                    c.V1 = 5u;
                    m.WriteU16((c.V0 + 22u), (ushort)(c.V1));
                    c.V1 = 3u;
                    m.WriteU16((c.V0 + 28u), (ushort)(c.V1));
                    c.V1 = 500u;
                    m.WriteU16((c.V0 + 16u), (ushort)(0u));
                    m.WriteU16((c.V0 + 18u), (ushort)(0u));
                    m.WriteU16((c.V0 + 24u), (ushort)(0u));
                    break;
                case 0x8002D7E8u:
                    c.V0 = 2148335616u;
                    c.V0 = (c.V0 + 28424u);
                    c.V1 = 1u;
                    m.WriteU16((c.V0 + 20u), (ushort)(c.V1));
                    c.V1 = 6u;
                    m.WriteU16((c.V0 + 22u), (ushort)(c.V1));
                    c.V1 = 4294967289u /* signed -7 */;
                    m.WriteU16((c.V0 + 24u), (ushort)(c.V1));
                    c.V1 = 3u;
                    m.WriteU16((c.V0 + 28u), (ushort)(c.V1));
                    c.V1 = 500u;
                    m.WriteU16((c.V0 + 16u), (ushort)(0u));
                    m.WriteU16((c.V0 + 18u), (ushort)(0u));
                    break;
                case 0x8002D820u:
                    c.V0 = 2148335616u;
                    c.V0 = (c.V0 + 28424u);
                    c.V1 = 1u;
                    m.WriteU16((c.V0 + 20u), (ushort)(c.V1));
                    c.V1 = 7u;
                    m.WriteU16((c.V0 + 22u), (ushort)(c.V1));
                    c.V1 = 3u;
                    m.WriteU16((c.V0 + 28u), (ushort)(c.V1));
                    c.V1 = 500u;
                    m.WriteU16((c.V0 + 16u), (ushort)(0u));
                    m.WriteU16((c.V0 + 18u), (ushort)(0u));
                    m.WriteU16((c.V0 + 24u), (ushort)(0u));
                    break;
                case 0x8002D854u:
                    c.V0 = 2148335616u;
                    c.V0 = (c.V0 + 28424u);
                    c.V1 = 1u;
                    m.WriteU16((c.V0 + 20u), (ushort)(c.V1));
                    c.V1 = 8u;
                    m.WriteU16((c.V0 + 22u), (ushort)(c.V1));
                    c.V1 = 3u;
                    m.WriteU16((c.V0 + 28u), (ushort)(c.V1));
                    c.V1 = 500u;
                    m.WriteU16((c.V0 + 16u), (ushort)(0u));
                    m.WriteU16((c.V0 + 18u), (ushort)(0u));
                    m.WriteU16((c.V0 + 24u), (ushort)(0u));
                    break;
                // All nine of these table addresses write +20 = 1, +22 = 9, +24 = -4 and +28 = 3.
                case 0x8002D888u:
                case 0x8002D8C0u:
                case 0x8002D8F8u:
                case 0x8002D930u:
                case 0x8002D968u:
                case 0x8002D9A0u:
                case 0x8002D9D8u:
                case 0x8002DA10u:
                case 0x8002DA48u:
                    c.V0 = 2148335616u;
                    c.V0 = (c.V0 + 28424u);
                    c.V1 = 1u;
                    m.WriteU16((c.V0 + 20u), (ushort)(c.V1));
                    c.V1 = 9u;
                    m.WriteU16((c.V0 + 22u), (ushort)(c.V1));
                    c.V1 = 4294967292u /* signed -4 */;
                    m.WriteU16((c.V0 + 24u), (ushort)(c.V1));
                    c.V1 = 3u;
                    m.WriteU16((c.V0 + 28u), (ushort)(c.V1));
                    c.V1 = 500u;
                    m.WriteU16((c.V0 + 16u), (ushort)(0u));
                    m.WriteU16((c.V0 + 18u), (ushort)(0u));
                    break;
                case 0x8002DA80u:
                    WriteRestState(4294967288u /* signed -8 */);
                    return;
                default:
                    // For an unlisted address, control and the context go to Dispatcher.Call and
                    // block two is left to that call, with no shared stores.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
            // Every case that breaks reloads V0 with 0x800D6F08 and V1 with 500, so these two
            // stores land at +26 and +30 of block two.
            m.WriteU16((c.V0 + 26u), (ushort)(0u));
            m.WriteU16((c.V0 + 30u), (ushort)(c.V1));

            // Fills block two as -4, 0, 0, 0, offset, 0, 3, 500. The offset is truncated to 16
            // bits, so -5 is stored as 0xFFFB.
            void WriteRestState(uint offset)
            {
                c.V0 = 2148335616u;
                c.V0 = (c.V0 + 28424u);
                c.V1 = 4294967292u /* signed -4 */;
                m.WriteU16((c.V0 + 16u), (ushort)(c.V1));
                c.V1 = offset;
                m.WriteU16((c.V0 + 24u), (ushort)(c.V1));
                c.V1 = 3u;
                m.WriteU16((c.V0 + 28u), (ushort)(c.V1));
                c.V1 = 500u;
                m.WriteU16((c.V0 + 18u), (ushort)(0u));
                m.WriteU16((c.V0 + 20u), (ushort)(0u));
                m.WriteU16((c.V0 + 22u), (ushort)(0u));
                m.WriteU16((c.V0 + 26u), (ushort)(0u));
                // After this store, V0 is the block base and V1 is 500, matching what the inline
                // cases leave behind.
                m.WriteU16((c.V0 + 30u), (ushort)(c.V1));
            }
        }
    }
}
