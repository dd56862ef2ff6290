/*
 * Fills two consecutive blocks of eight 16-bit values in guest memory starting at 0x800D6F08. The
 * first block, base+0..+14, gets fixed values. The second block, base+16..+30, is chosen through a
 * signed halfword read from 0x800AE3DE: that value indexes a 35-entry table of 32-bit code
 * addresses, and the address read out selects which case's values are written. Out-of-range
 * indices and two table targets go through WriteRestState, and an address with no case goes to
 * Dispatcher.Call. Guest registers V0, V1 and, on one path, A0 are left holding the last values
 * stored.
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
        /// Except on the default path, its guest inputs are the index halfword and the table words,
        /// and its outputs are the sixteen halfwords from 0x800D6F08 plus the V0, V1 and A0 left in
        /// the context.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8002D394(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002D394u);
            // Block one's base is 2148335616 + 28424 = 0x800D6F08, and the -4 stored at +0 is
            // truncated to the halfword 0xFFFC.
            c.V0 = 2148335616u;
            c.V1 = 4294967292u /* signed -4 */;
            m.WriteU16((c.V0 + 28424u), (ushort)(c.V1));
            c.V0 = (c.V0 + 28424u);
            c.V1 = 1u;
            m.WriteU16((c.V0 + 4u), (ushort)(c.V1));
            c.V1 = 6u;
            m.WriteU16((c.V0 + 6u), (ushort)(c.V1));
            c.V1 = 8u;
            m.WriteU16((c.V0 + 8u), (ushort)(c.V1));
            c.V1 = 3u;
            m.WriteU16((c.V0 + 12u), (ushort)(c.V1));
            // 500 is loaded here but only stored at +14, after +2 and +10 are zeroed with a
            // literal 0, so block one ends up as -4, 0, 1, 6, 8, 0, 3, 500.
            c.V1 = 500u;
            m.WriteU16((c.V0 + 2u), (ushort)(0u));
            m.WriteU16((c.V0 + 10u), (ushort)(0u));
            m.WriteU16((c.V0 + 14u), (ushort)(c.V1));
            c.V0 = 2148204544u;
            // The index at 0x800B0000 - 7202 = 0x800AE3DE is sign-extended, so a stored 0xFFFF
            // becomes 0xFFFFFFFF.
            c.V1 = (uint)(short)m.ReadU16((c.V0 - 7202u));
            // A single unsigned compare rejects every index of 35 and above and every negative
            // index; for example, -1 reads as 4294967295 and fails.
            c.V0 = (uint)((uint)(c.V1) < 35u ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 2148073472u;
                // An index outside 0..34 produces the same block two as the table target
                // 0x8002DA80.
                WriteRestState(4294967288u /* signed -8 */);
                return;
            }
            c.V0 = 2148073472u;
            // The jump table starts at 0x80090000 + 24428 = 0x80095F6C and holds one 32-bit
            // address per index.
            c.V0 = (c.V0 + 24428u);
            // Entries are four bytes wide, so index 5 becomes byte offset 20 and the word at
            // 0x80095F80 is read.
            c.V1 = (c.V1 << 2);
            c.V1 = (c.V1 + c.V0);
            c.V0 = m.ReadU32((c.V1));
            // The address read from the table, not the index itself, picks block two's values, so
            // several indices can share one case.
            switch (c.V0)
            {
                case 0x8002D6C8u:
                    // This has the same layout as the out-of-range path, but with -5 at +24.
                    WriteRestState(4294967291u /* signed -5 */);
                    return;
                // Cases that end in break set +16..+28 themselves and leave V1 at 500 for the
                // shared stores after the switch.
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
                // This target writes all eight halfwords itself, including +26 and +30, and then
                // returns, so it skips the shared stores below.
                case 0x8002D748u:
                    c.V0 = 2148335616u;
                    c.V0 = (c.V0 + 28424u);
                    c.V1 = 1u;
                    // A0 is set to 3 and used for both +22 and +28. Unlike in the other cases, it
                    // stays 3 in the guest context after return.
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
                // Nine table targets share one body: +20 = 1, +22 = 9, +24 = -4 and +28 = 3.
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
                    // This writes the same values as the out-of-range path, with -8 at +24.
                    WriteRestState(4294967288u /* signed -8 */);
                    return;
                default:
                    // An address with no case is passed to Dispatcher.Call with the same context
                    // and memory, and this method returns without writing block two itself.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
            // Reached only through break. V0 still holds 0x800D6F08 because every breaking case
            // reloads it, and V1 holds 500, so +26 = 0 and +30 = 500 complete block two.
            m.WriteU16((c.V0 + 26u), (ushort)(0u));
            m.WriteU16((c.V0 + 30u), (ushort)(c.V1));

            // Fills block two as -4, 0, 0, 0, offset, 0, 3, 500 for the fallback paths. It is the
            // only path here that writes -4 rather than 0 at +16.
            void WriteRestState(uint offset)
            {
                c.V0 = 2148335616u;
                c.V0 = (c.V0 + 28424u);
                c.V1 = 4294967292u /* signed -4 */;
                m.WriteU16((c.V0 + 16u), (ushort)(c.V1));
                // The offset argument is stored as a halfword, so -8 becomes 0xFFF8 and -5 becomes
                // 0xFFFB.
                c.V1 = offset;
                m.WriteU16((c.V0 + 24u), (ushort)(c.V1));
                c.V1 = 3u;
                m.WriteU16((c.V0 + 28u), (ushort)(c.V1));
                c.V1 = 500u;
                m.WriteU16((c.V0 + 18u), (ushort)(0u));
                m.WriteU16((c.V0 + 20u), (ushort)(0u));
                m.WriteU16((c.V0 + 22u), (ushort)(0u));
                m.WriteU16((c.V0 + 26u), (ushort)(0u));
                // On return, V0 holds the block base and V1 holds 500, the same as after the
                // inline cases.
                m.WriteU16((c.V0 + 30u), (ushort)(c.V1));
            }
        }
    }
}
