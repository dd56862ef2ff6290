/*
 * Runs a guarded update on the record whose address arrives in A0. The flag word at offset 144
 * must have bit 16 set and bit 131072 clear. The halfword at 1052 must not be 6, the halfword at
 * 34 must be positive, and the byte at 1498 and the halfword at 1104 must both be zero. When every
 * check passes, it sets byte 1498, stores 5 at offset 100, and picks A1 and A3 from flag bits
 * 32768 or 65536 or from the halfword at 10. It then calls func_8001DE28, stores 5 at offset 112
 * and 4 at 1052. S0 and RA are saved in a 24-byte stack frame and restored on every path.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using static Recompiled.XMenMutantAcademy2;


namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80020F90(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147618704u);
        // Opens a 24-byte frame. S0 goes to +16 and RA to +20, and both are read back at the end
        // so the caller's values survive.
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        // S0 holds the record address for the whole body, because A0 is reused first for the flag
        // word and then for the call argument.
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        // A0 keeps the flag word so the bit tests further down and the copy into V1 all read the
        // same value.
        c.A0 = m.ReadU32(c.S0 + 144);
        c.V0 = c.A0 & 16;
        if (c.V0 != 0)
        {
            c.V0 = 6;
            // The halfword is read sign-extended. A stored 6 skips everything, and the same offset
            // is later set to 4.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 1052);
            if (c.V1 != c.V0)
            {
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
                // The comparison is signed, so 0 or any halfword with the top bit set (for example
                // 0xFFFF, read as -1) skips the update.
                if ((int)c.V0 > 0)
                {
                    c.V0 = m.ReadU8(c.S0 + 1498);
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1104);
                        if (c.V0 != 0)
                        {
                            c.V0 = 131072;
                        }
                        else
                        {
                            c.V0 = 131072;
                            c.V0 = c.A0 & c.V0;
                            if (c.V0 != 0)
                            {
                                c.V0 = 1;
                            }
                            else
                            {
                                c.V0 = 1;
                                // Setting byte 1498 to 1 makes the check on that byte fail on
                                // later calls until something else clears it.
                                m.WriteU8(c.S0 + 1498, (byte)c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.S0);
                                c.V1 = c.A0;
                                // The first call argument is the halfword at offset 0 minus one,
                                // so a stored 3 passes 2.
                                c.A0 = c.V0 - 1;
                                // Bit 32768 is tested before bit 65536, so when both are set A1
                                // becomes 52.
                                c.V0 = c.V1 & 32768;
                                if (c.V0 != 0)
                                {
                                    c.V0 = 5;
                                    m.WriteU32(c.S0 + 100, c.V0);
                                    c.A1 = 52;
                                    c.A2 = 0;
                                    c.A3 = 11;
                                }
                                else
                                {
                                    c.V0 = 65536;
                                    c.V0 = c.V1 & c.V0;
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = 5;
                                        m.WriteU32(c.S0 + 100, c.V0);
                                        c.A1 = 55;
                                        c.A2 = 0;
                                        c.A3 = 11;
                                    }
                                    else
                                    {
                                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 10);
                                        c.V1 = 5;
                                        // This is a signed test: -1500 gives 1 and sets A3 to 30,
                                        // while -1499 gives 0 and sets A3 to 11. Both paths store
                                        // 5 at offset 100.
                                        c.V0 = ((int)c.V0 < (-1499)) ? 1u : 0u;
                                        if (c.V0 != 0)
                                        {
                                            m.WriteU32(c.S0 + 100, c.V1);
                                            c.A1 = 48;
                                            c.A2 = 0;
                                            c.A3 = 30;
                                        }
                                        else
                                        {
                                            m.WriteU32(c.S0 + 100, c.V1);
                                            c.A1 = 48;
                                            c.A2 = 0;
                                            c.A3 = 11;
                                        }
                                    }
                                }
                                // RA is set to the return point before the call, as the callee
                                // expects.
                                c.RA = 2147618956;
                                func_8001DE28(c, m);
                                c.V0 = 5;
                                // These stores happen only after func_8001DE28 returns, and they
                                // use S0 as the record address.
                                m.WriteU32(c.S0 + 112, c.V0);
                                c.V0 = 4;
                                m.WriteU16(c.S0 + 1052, (ushort)c.V0);
                            }
                        }
                    }
                }
            }
        }
        else
        {
            c.V0 = 6;
        }
        // Restores the caller's RA and S0 and releases the frame, matching the saves at entry.
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
}
