/*
 * Scans two 1620-byte records, starting one stride past a fixed base, and for each one whose
 * signed halfword at +1030 equals 16, uses its signed halfword at +1032 as an index into a table
 * of six words. The fetched word is compared against fixed values. Five of them write a fixed
 * triple of halfwords into a 6-byte output slot, one writes nothing, and any other value goes to
 * the dispatcher, which ends this method. Output slots advance by 6 bytes per record, so record k
 * fills slot k.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010977C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010977Cu);
        // A3 counts records, A0 is the output slot pointer and A2 is the byte offset of the
        // current record; each steps once per pass.
        c.A3 = 0u;
        c.V0 = 2148204544u;
        c.T1 = c.V0 - 11472u;
        c.V0 = 2148597760u;
        c.T0 = c.V0 - 12156u;
        c.V0 = 2148401152u;
        c.A0 = c.V0 - 3736u;
        // Because the offset starts at one stride rather than zero, the records read are base+1620
        // and base+3240.
        c.A2 = 1620u;
        while (true) {
            c.A1 = c.A2 + c.T1;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030u);
            c.V0 = 16u;
            if (c.V1 == c.V0) {
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032u);
                // The test is unsigned on a sign-extended value, so a negative index fails it just
                // like a value of 6 or more, and the slot is left untouched.
                c.V0 = (uint)(c.V1 < 6u ? 1 : 0);
                if (c.V0 == 0u) {
                    c.V0 = c.V1 << 2;
                } else {
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.T0;
                    c.V0 = m.ReadU32(c.V0);
                    // Each matched case stores three halfwords at A0, A0+2 and A0+4; for example,
                    // the first stores 160, 100 and 3.
                    switch (c.V0)
                    {
                    case 2148571096u:
                        c.V0 = 160u;
                        m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                        c.V0 = 100u;
                        m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                        c.V0 = 3u;
                        m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                        break;
                    case 2148571120u:
                        c.V0 = 115u;
                        m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                        c.V0 = 140u;
                        m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                        c.V0 = 206u;
                        m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                        break;
                    case 2148571144u:
                        c.V0 = 70u;
                        m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                        c.V0 = 65u;
                        m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                        c.V0 = 60u;
                        m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                        break;
                    case 2148571168u:
                        c.V0 = 78u;
                        m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                        c.V0 = 50u;
                        m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                        c.V0 = 18u;
                        m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                        break;
                    case 2148571192u:
                        c.V0 = 224u;
                        m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                        c.V0 = 170u;
                        m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                        c.V0 = 110u;
                        m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                        break;
                    case 2148571216u:
                        break;
                    default:
                        // A table word that matches no case is treated as a code address and run
                        // through the dispatcher, and the method returns at once, so the remaining
                        // record is not processed.
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                        return;
                    }
                }
            }
            // A0 advances even when nothing was written, so the slot index always matches the
            // record index.
            c.A0 = c.A0 + 6u;
            c.A3 = c.A3 + 1u;
            // The signed compare against 2 ends the loop after exactly two passes, with A3 equal
            // to 0 and then 1.
            c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
            if (c.V0 == 0u) {
                break;
            }
            c.A2 = c.A2 + 1620u;
        }
        // After the loop A2 is advanced one more stride, so it is 4860 on exit (1620, then 3240,
        // then this add).
        c.A2 = c.A2 + 1620u;
    }
}
