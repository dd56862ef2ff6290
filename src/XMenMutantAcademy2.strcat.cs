/*
 * Appends the zero-terminated string at A1 to the one at A0 and returns A0 in V0, or 0 if either
 * pointer is 0. It keeps both pointers in S1 and S2 across two strlen calls, saving S0 to S2 and
 * RA in a 32-byte stack frame that every exit path restores.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void strcat(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008138C);
            // S0 is saved at +16 in both outer branches, so the shared restore always reads a
            // stored value.
            c.SP = c.SP - 0x20;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28, c.RA);
            if (c.S1 != 0x0)
            {
                m.WriteU32(c.SP + 16, c.S0);
                if (c.S2 != 0x0)
                {
                    c.V0 = 0x0;
                    c.A0 = c.S1;
                    // RA is loaded with a return address before each strlen call, as the link for
                    // the shared context.
                    c.RA = 0x800813BC;
                    strlen(c, m);
                    c.A0 = c.S2;
                    // S0 is the end of the destination and V0 becomes the end of the source. When
                    // these match, as with the same pointer passed twice, the result is 0 and
                    // nothing is copied.
                    c.S0 = c.S1 + c.V0;
                    c.RA = 0x800813C8;
                    strlen(c, m);
                    c.V0 = c.S2 + c.V0;
                    if (c.S0 == c.V0)
                    {
                        c.V1 = c.S1;
                        c.V0 = 0x0;
                    }
                    else
                    {
                        c.V1 = c.S1;
                        // The terminator is found again by scanning. The decrement after the loop
                        // leaves S1 on the 0 byte itself.
                        c.V0 = (uint)(sbyte)m.ReadU8(c.V1);
                        if (c.V0 == 0x0)
                        {
                            c.S1 = c.V1 + 0x1;
                        }
                        else
                        {
                            c.S1 = c.V1 + 0x1;
                            label_L1:
                                c.V0 = (uint)(sbyte)m.ReadU8(c.S1);
                            if (c.V0 != 0x0)
                            {
                                c.S1 = c.S1 + 0x1;
                                goto label_L1;
                            }
                            c.S1 = c.S1 + 0x1;
                        }
                        c.S1 = c.S1 - 0x1;
                        // The copy includes the source's 0 byte. For example, "ab" at 0x100 plus
                        // "cd" writes c, d and 0 at 0x102 to 0x104 and returns 0x100.
                        label_L2:
                            c.V0 = m.ReadU8(c.S2);
                        c.S2 = c.S2 + 0x1;
                        m.WriteU8(c.S1, (byte)c.V0);
                        if (c.V0 != 0x0)
                        {
                            c.S1 = c.S1 + 0x1;
                            goto label_L2;
                        }
                        c.S1 = c.S1 + 0x1;
                        c.V0 = c.V1;
                    }
                }
                else
                {
                    c.V0 = 0x0;
                }
            }
            else
            {
                m.WriteU32(c.SP + 16, c.S0);
                c.V0 = 0x0;
            }
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 0x20;
            return;
        }

    }
}
