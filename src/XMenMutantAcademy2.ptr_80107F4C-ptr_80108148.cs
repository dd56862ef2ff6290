/*
 * Two routines that work on a guest memory image through a register context and a memory
 * interface. The first sets a direction byte at +6 and a signed speed of plus or minus 1024 at +16
 * of the object in A0. It does this by comparing the object's signed halfword at +8 with the same
 * field of a 1620-byte record, picked by the object's halfword at +1036 plus one. When that byte
 * flips under set conditions, it calls func_8001DC5C with the caller's A1 and a code of 954 or
 * 957. The second swaps A0 and A1 and calls func_8001FFA8. Each keeps RA at SP+16 across its call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80107F4C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80107F4Cu);
            // Open a 24-byte frame and store RA at SP+16, because the calls below overwrite RA; RA
            // is reloaded just before the frame is released.
            c.SP = c.SP - 24u;
            // A2 holds the object pointer throughout, so A0 is free to take the table base and
            // later the callee's first argument.
            c.A2 = c.A0;
            m.WriteU32(c.SP + 16u, c.RA);
            // A zero speed at +16 means the object is not yet moving; only then are speed and
            // direction set here, with no call.
            c.V0 = (uint)(short)m.ReadU16(c.A2 + 16u);
            if (c.V0 != 0u)
            {
                c.A0 = 2148204544u;
            }
            else
            {
                c.A0 = 2148204544u;
                c.V1 = (uint)(short)m.ReadU16(c.A2 + 1036u);
                // 0x800B0000 minus 11472 gives the table base 0x800AD330.
                c.A0 = c.A0 - 11472u;
                c.V1 = c.V1 + 1u;
                // The shift-subtract chain builds index times 1620 (7, 28, 27, 405, 1620); for
                // example +1036 = 2 gives index 3 and offset 4860.
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A0;
                c.V0 = (uint)(short)m.ReadU16(c.A2 + 8u);
                c.V1 = (uint)(short)m.ReadU16(c.V1 + 8u);
                // Signed compare: a smaller object value gives direction 0 and speed 0xFC00 (-1024
                // as a signed halfword); otherwise direction 1 and +1024.
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    // This value is overwritten on this path; only the other path stores it.
                    c.V0 = 4294966272u;
                }
                else
                {
                    c.V0 = 4294966272u;
                    m.WriteU8(c.A2 + 6u, (byte)0u);
                    goto L0;
                }
                c.V0 = 1u;
                m.WriteU8(c.A2 + 6u, (byte)c.V0);
                c.V0 = 1024u;
                L0: ;
                m.WriteU16(c.A2 + 16u, (ushort)c.V0);
            }
            // A +1052 value of zero or 5 goes on to the shared check below; any other value goes
            // on only if bit 0x20000 of the word at +144 is set and the distance is at least 129.
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 1052u);
            if (c.V1 == 0u)
            {
                c.V0 = 5u;
            }
            else
            {
                c.V0 = 5u;
                if (c.V1 == c.V0)
                {
                    c.V1 = 131072u;
                }
                else
                {
                    c.V1 = 131072u;
                    c.V0 = m.ReadU32(c.A2 + 144u);
                    c.V0 = c.V0 & c.V1;
                    if (c.V0 == 0u)
                    {
                        c.A0 = 2148204544u;
                        goto L3;
                    }
                    c.A0 = 2148204544u;
                    c.V1 = (uint)(short)m.ReadU16(c.A2 + 1036u);
                    c.A0 = c.A0 - 11472u;
                    c.V1 = c.V1 + 1u;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V0 = (uint)(short)m.ReadU16(c.A2 + 8u);
                    c.V1 = (uint)(short)m.ReadU16(c.V1 + 8u);
                    c.V0 = c.V0 - c.V1;
                    if ((int)c.V0 < 0)
                    {
                        // Absolute difference; for 100 against 300 it is 200, which is not below
                        // 129, so the check continues.
                        c.V0 = 0u - c.V0;
                    }
                    c.V0 = (uint)((int)c.V0 < 129 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        goto L3;
                    }
                }
            }
            c.V0 = 2148335616u;
            c.V1 = m.ReadU32(c.A2 + 52u);
            // When the object's word at +52 equals the global word at 0x800D7C98, the routine
            // returns with nothing changed.
            c.V0 = m.ReadU32(c.V0 + 31896u);
            if (c.V1 == c.V0)
            {
                c.A0 = 2148204544u;
            }
            else
            {
                c.A0 = 2148204544u;
                c.V1 = (uint)(short)m.ReadU16(c.A2 + 1036u);
                c.A0 = c.A0 - 11472u;
                c.V1 = c.V1 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A0;
                c.V0 = (uint)(short)m.ReadU16(c.A2 + 8u);
                c.V1 = (uint)(short)m.ReadU16(c.V1 + 8u);
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = 4294966272u;
                }
                else
                {
                    c.V0 = 4294966272u;
                    // The old direction is read before the speed is rewritten; a call can follow
                    // only when the direction flips from 1 to 0 here, or from 0 to 1 below.
                    c.V1 = (uint)m.ReadU8(c.A2 + 6u);
                    m.WriteU16(c.A2 + 16u, (ushort)c.V0);
                    c.V0 = 1u;
                    if (c.V1 != c.V0)
                    {
                        goto L3;
                    }
                    // Picks the code: +1052 zero or bit 0x20000 set gives 954; bit clear with
                    // +1052 equal to 5 gives 957; any other value makes no call.
                    c.A0 = (uint)(short)m.ReadU16(c.A2 + 1052u);
                    if (c.A0 == 0u)
                    {
                        m.WriteU8(c.A2 + 6u, (byte)0u);
                    }
                    else
                    {
                        m.WriteU8(c.A2 + 6u, (byte)0u);
                        c.V0 = m.ReadU32(c.A2 + 144u);
                        c.V1 = 131072u;
                        c.V0 = c.V0 & c.V1;
                        if (c.V0 == 0u)
                        {
                            c.V0 = 5u;
                            goto L1;
                        }
                        c.V0 = 5u;
                    }
                    // The caller's A1 becomes the callee's first argument.
                    c.A0 = c.A1;
                    c.A1 = 954u;
                    goto L2;
                }
                c.V1 = (uint)m.ReadU8(c.A2 + 6u);
                c.V0 = 1024u;
                if (c.V1 != 0u)
                {
                    m.WriteU16(c.A2 + 16u, (ushort)c.V0);
                    goto L3;
                }
                m.WriteU16(c.A2 + 16u, (ushort)c.V0);
                c.A0 = (uint)(short)m.ReadU16(c.A2 + 1052u);
                c.V0 = 1u;
                if (c.A0 == 0u)
                {
                    m.WriteU8(c.A2 + 6u, (byte)c.V0);
                }
                else
                {
                    m.WriteU8(c.A2 + 6u, (byte)c.V0);
                    c.V0 = m.ReadU32(c.A2 + 144u);
                    c.V1 = 131072u;
                    c.V0 = c.V0 & c.V1;
                    if (c.V0 == 0u)
                    {
                        c.V0 = 5u;
                        goto L1;
                    }
                    c.V0 = 5u;
                }
                c.A0 = c.A1;
                c.A1 = 954u;
                goto L2;
                L1: ;
                // A0 holds the +1052 value here and V0 holds 5.
                if (c.A0 != c.V0)
                {
                    c.A0 = c.A1;
                    goto L3;
                }
                c.A0 = c.A1;
                c.A1 = 957u;
                L2: ;
                c.RA = 2148565304u;
                func_8001DC5C(c, m);
            }
            L3: ;
            // Restore the caller's RA and release the frame.
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Calls func_8001FFA8 with A0 and A1 swapped, saving RA across the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80108148(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80108148u);
            c.SP = c.SP - 24u;
            // V0 holds the first argument while A1 moves into A0.
            c.V0 = c.A0;
            c.A0 = c.A1;
            m.WriteU32(c.SP + 16u, c.RA);
            c.A1 = c.V0;
            c.RA = 2148565344u;
            func_8001FFA8(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
    }
}
