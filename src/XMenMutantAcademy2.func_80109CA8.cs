/*
 * Scans two 1620-byte records and may write a triple of halfwords into a 6-byte slot at A0 for
 * each. A record qualifies when its halfword at offset 1030 equals 30 and its halfword at 1032 is
 * 0 to 5. That index picks a word from the table at T2, and the switch handles known targets
 * inline with the same writes as the matching call_ methods. An unknown target runs through the
 * dispatcher and this method returns at once, leaving that target to continue the loop. Records
 * that do not qualify leave their slot untouched.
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
        public static void func_80109CA8(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109CA8u);
            // A3 counts passes from 0; T3 is the record base, T2 the table of word addresses, T1
            // and T0 the fill values for two cases, and A0 the output slots.
            c.A3 = 0u;
            c.V0 = 2148204544u;
            c.T3 = c.V0 - 11472u;
            c.V0 = 2148597760u;
            c.T2 = c.V0 - 16872u;
            c.T1 = 90u;
            c.T0 = 188u;
            c.V0 = 2148401152u;
            c.A0 = c.V0 - 3736u;
            // Starting A2 at 1620 skips one stride, so the first record examined is T3 + 1620, the
            // same address ptr_80109B4C computes for record index 0.
            c.A2 = 1620u;
            while (true) {
                c.A1 = c.A2 + c.T3;
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030u);
                c.V0 = 30u;
                if (c.V1 == c.V0) {
                    c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032u);
                    c.V0 = c.V1 < 6u ? 1u : 0u;
                    if (c.V0 == 0) {
                        c.V0 = c.V1 << 2;
                    } else {
                        // The index is scaled by 4 to pick a word; for example, a value of 3 gives
                        // offset 12, the fourth word of the table.
                        c.V0 = c.V1 << 2;
                        c.V0 = c.V0 + c.T2;
                        c.V0 = m.ReadU32(c.V0 + 0);
                        // Each case matches the address of one table-entry method. The switch
                        // performs that entry's writes here, then falls through to the shared
                        // advance below instead of re-entering the loop.
                        switch (c.V0) {
                            case 0x80109D0Cu:
                                c.V0 = 100u;
                                m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                                c.V0 = 92u;
                                m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                                c.V0 = 208u;
                                m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                                break;
                            case 0x80109D24u:
                                m.WriteU16(c.A0 + 0u, (ushort)c.T1);
                                m.WriteU16(c.A0 + 2u, (ushort)c.T1);
                                m.WriteU16(c.A0 + 4u, (ushort)c.T1);
                                break;
                            case 0x80109D34u:
                                m.WriteU16(c.A0 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 + 2u, (ushort)c.T0);
                                m.WriteU16(c.A0 + 4u, (ushort)c.T0);
                                break;
                            case 0x80109D44u:
                                c.V0 = 6u;
                                m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                                c.V0 = 28u;
                                m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                                c.V0 = 78u;
                                m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                                break;
                            case 0x80109D5Cu:
                                c.V0 = 250u;
                                m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                                c.V0 = 202u;
                                m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                                c.V0 = 130u;
                                m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                                break;
                            // This target writes nothing, so the slot keeps its earlier contents.
                            case 0x80109D74u:
                                break;
                            default:
                                // The target runs in place of the loop here and must advance A0,
                                // A3 and A2 itself.
                                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, (uint)c.V0);
                                return;
                        }
                    }
                }
                // Each pass moves to the next 6-byte slot, so two passes cover 12 bytes from the
                // initial A0.
                c.A0 = c.A0 + 6u;
                c.A3 = c.A3 + 1u;
                c.V0 = (int)c.A3 < 2 ? 1u : 0u;
                if (c.V0 == 0) {
                    break;
                }
                c.A2 = c.A2 + 1620u;
            }
            c.A2 = c.A2 + 1620u;
        return;
        }
    }
}
