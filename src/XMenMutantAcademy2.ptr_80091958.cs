/*
 * Fills the six bytes at A0+93..A0+98 from the six-byte array pointed to by A0+32. It does this
 * once for each group index T0 below the count byte at A0+233. For each group, positions whose
 * array byte equals T0 get either 255 or T0, based on the number of matches and a limit byte.
 * Non-matching positions keep their old value. Afterward 0xFE is written to A0+70 and V0 returns
 * 0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80091958(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80091958u);
            // A count of 0 skips every group, leaving only the 0xFE write.
            c.V0 = (uint)m.ReadU8(c.A0 + 233u);
            if (c.V0 == 0u)
            {
                c.T0 = 0u;
            }
            else
            {
                c.T0 = 0u;
                c.T3 = 255u;
                c.T2 = 0u;
                while (true)
                {
                    c.A1 = m.ReadU32(c.A0 + 32u);
                    // A3 counts how many of the six array bytes equal the group index T0.
                    c.A3 = 0u;
                    c.V1 = 5u;
                    do
                    {
                        c.V0 = (uint)m.ReadU8(c.A1 + 0u);
                        if (c.V0 != c.T0)
                        {
                            c.A1 = c.A1 + 1u;
                        }
                        else
                        {
                            c.A1 = c.A1 + 1u;
                            c.A3 = c.A3 + 1u;
                        }
                        c.V1 = c.V1 - 1u;
                    } while ((int)c.V1 >= 0);
                    c.V0 = m.ReadU32(c.A0 + 4u);
                    c.V0 = c.T2 + c.V0;
                    c.T1 = (uint)m.ReadU8(c.V0 + 2u);
                    c.A1 = m.ReadU32(c.A0 + 32u);
                    // The limit comes from byte 2 of a 5-byte record at (word at A0+4) + T2, where
                    // T2 = 5*T0; group 2 therefore reads byte 12. A limit of 0 is treated as 1.
                    if (c.T1 != 0u)
                    {
                        c.V1 = 0u;
                    }
                    else
                    {
                        c.V1 = 0u;
                        c.T1 = 1u;
                    }
                    c.A2 = c.A0;
                    while (true)
                    {
                        c.V0 = (uint)m.ReadU8(c.A1 + 0u);
                        if (c.V0 != c.T0)
                        {
                            c.A1 = c.A1 + 1u;
                        }
                        else
                        {
                            c.A1 = c.A1 + 1u;
                            // While the remaining match count A3 is below the limit, a match gets
                            // 255 and A3 drops by one; otherwise it gets T0. Example: array
                            // 0,1,1,1,1,1 with limit 3 makes position 0 become 255. With four
                            // matches and limit 2, every match gets 0.
                            c.V0 = (uint)((int)c.A3 < (int)c.T1 ? 1 : 0);
                            if (c.V0 != 0u)
                            {
                                m.WriteU8(c.A2 + 93u, (byte)c.T3);
                                c.A3 = c.A3 - 1u;
                            }
                            else
                            {
                                m.WriteU8(c.A2 + 93u, (byte)c.T0);
                            }
                        }
                        c.V1 = c.V1 + 1u;
                        c.V0 = (uint)((int)c.V1 < 6 ? 1 : 0);
                        if (c.V0 == 0u) { break; }
                        c.A2 = c.A2 + 1u;
                    }
                    c.A2 = c.A2 + 1u;
                    c.V0 = (uint)m.ReadU8(c.A0 + 233u);
                    c.T0 = c.T0 + 1u;
                    c.V0 = (uint)((int)c.T0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u) { break; }
                    c.T2 = c.T2 + 5u;
                }
                c.T2 = c.T2 + 5u;
            }
            c.V0 = 0xFEu;
            m.WriteU8(c.A0 + 70u, (byte)c.V0);
            c.V0 = 0u;
        }
    }
}
