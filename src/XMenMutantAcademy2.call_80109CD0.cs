/*
 * Resumes the two-pass scan over 1620-byte records that func_80109CA8 begins. The table-entry
 * methods re-enter it after writing their triple. A record qualifies when its halfword at offset
 * 1030 is 30 and its halfword at 1032 is below 6; it then jumps through the dispatcher to a word
 * from the T2 table, which ends this method. Other records only advance the A0 output and the A3
 * counter.
 */
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using System.Runtime.CompilerServices;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80109CD0(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109CD0u);
            while (true) {
                c.A1 = c.A2 + c.T3;
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030u);
                c.V0 = 30u;
                if (c.V1 == c.V0) {
                    c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032u);
                    // The unsigned compare on the sign-extended value rejects negative indices as
                    // well, so only 0 through 5 reach the table.
                    c.V0 = c.V1 < 6u ? 1u : 0u;
                    if (c.V0 == 0) {
                        c.V0 = c.V1 << 2;
                    } else {
                        c.V0 = c.V1 << 2;
                        c.V0 = c.V0 + c.T2;
                        c.V0 = m.ReadU32(c.V0 + 0);
                        // Control passes to the looked-up entry and does not return here; that
                        // entry advances the counters itself and re-enters this loop if a pass
                        // remains.
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, (uint)c.V0);
                        return;
                    }
                }
                c.A0 = c.A0 + 6u;
                c.A3 = c.A3 + 1u;
                // Two passes in all: A3 counts 0 then 1, and the loop stops when it reaches 2.
                c.V0 = (int)c.A3 < 2 ? 1u : 0u;
                if (c.V0 == 0) {
                    break;
                }
                c.A2 = c.A2 + 1620u;
            }
            // A2 is stepped even on exit, so it ends one stride past the last record checked.
            c.A2 = c.A2 + 1620u;
        return;
        }
    }
}
