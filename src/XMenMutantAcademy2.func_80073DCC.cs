/*
 * Runs a flat rectangle's four corners through the Gte unit and, unless all four results fall past
 * one of the X or Y limits, links the packet at A1 into a slot of a table. Eight control words are
 * taken from the block at 0x1F800000. Corner vectors are built from the half-extents in the A2
 * record. The four result points go into the packet at offsets 8, 16, 24 and 32, and a midpoint
 * goes into the A0 record at offsets 26 and 28. The word at GP+4188 chooses the Y limits. A
 * clamped index then picks the slot in the array found through the word at GP+4064.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80073DCC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007_3DCC);
        // The 48-byte frame holds four 8-byte corner vectors at SP+0..+31 and scratch words at
        // SP+32, +36 and +40; the add at the end restores SP on every path.
        c.SP = (uint)(c.SP - 48);
        c.T0 = c.A0;
        c.A3 = c.A1;
        // Control registers 0–4 and 5–7 are loaded from the first eight words at 0x1F800000, so
        // that block must be filled before this call; every Gte command below uses these values.
        c.T1 = (0x1F80_0000);
        c.T4 = c.T1;
        c.T5 = m.ReadU32(c.T4);
        c.T6 = m.ReadU32(c.T4 + 4);
        Gte.WriteControl(0, c.T5);
        Gte.WriteControl(1, c.T6);
        c.T5 = m.ReadU32(c.T4 + 8);
        c.T6 = m.ReadU32(c.T4 + 12);
        c.T7 = m.ReadU32(c.T4 + 16);
        Gte.WriteControl(2, c.T5);
        Gte.WriteControl(3, c.T6);
        Gte.WriteControl(4, c.T7);
        c.T4 = c.T1;
        c.T5 = m.ReadU32(c.T4 + 20);
        c.T6 = m.ReadU32(c.T4 + 24);
        Gte.WriteControl(5, c.T5);
        c.T7 = m.ReadU32(c.T4 + 28);
        Gte.WriteControl(6, c.T6);
        Gte.WriteControl(7, c.T7);
        // The halfwords at A2+30 and A2+32 are used as full extents in X and Y: the shift pair
        // (<<16, then arithmetic >>17) sign-extends and halves each one, flooring odd values, so
        // 65 gives 32 and −65 gives −33.
        c.V0 = m.ReadU16(c.A2 + 30);
        c.V1 = m.ReadU16(c.A2 + 32);
        // Each corner's third halfword is zero, so all four corners lie in one plane.
        m.WriteU16((uint)(c.SP + 4), 0);
        m.WriteU16((uint)(c.SP + 12), 0);
        m.WriteU16((uint)(c.SP + 20), 0);
        m.WriteU16((uint)(c.SP + 28), 0);
        c.V0 = (uint)(c.V0 << 16);
        c.V0 = (uint)(((int)c.V0) >> 17);
        c.A0 = (uint)(0 - c.V0);
        c.V1 = (uint)(c.V1 << 16);
        c.V1 = (uint)(((int)c.V1) >> 17);
        // The corners are stored as (−w/2,−h/2) at SP+0, (w/2,−h/2) at SP+8, (−w/2,h/2) at SP+16
        // and (w/2,h/2) at SP+24; extents 64 and 32 give (±32, ±16).
        m.WriteU16((uint)(c.SP + 8), (ushort)c.V0);
        m.WriteU16((uint)(c.SP + 24), (ushort)c.V0);
        c.V0 = (uint)(0 - c.V1);
        m.WriteU16((uint)(c.SP + 2), (ushort)c.V0);
        m.WriteU16((uint)(c.SP + 10), (ushort)c.V0);
        c.V0 = (uint)(c.SP + 24);
        m.WriteU16((uint)(c.SP + 0), (ushort)c.A0);
        m.WriteU16((uint)(c.SP + 16), (ushort)c.A0);
        m.WriteU16((uint)(c.SP + 18), (ushort)c.V1);
        m.WriteU16((uint)(c.SP + 26), (ushort)c.V1);
        // The fourth corner goes through alone first, and its StoreWord(14) result lands at packet
        // offset 32. The three-vector pass after it fills offsets 8, 16 and 24 with corners 0, 1
        // and 2 in that order.
        c.T4 = c.V0;
        Gte.LoadWord(0, m.ReadU32(c.T4));
        Gte.LoadWord(1, m.ReadU32(c.T4 + 4));
        Gte.Execute(0x4A180001);
        c.V0 = (uint)(c.A3 + 32);
        c.T4 = c.V0;
        m.WriteU32(c.T4, Gte.StoreWord(14));
        c.A0 = (uint)(c.SP + 32);
        c.T4 = c.A0;
        m.WriteU32(c.T4, Gte.StoreWord(8));
        c.V1 = (uint)(c.SP + 36);
        c.T4 = c.V1;
        c.T5 = Gte.ReadControl(31);
        m.WriteU32(c.T4, c.T5);
        c.A1 = (uint)(c.SP + 40);
        c.T4 = c.A1;
        // This shifted Read(19) value is overwritten at SP+40 by StoreWord(7) after the third
        // command, so only that later value feeds the index.
        c.T5 = Gte.Read(19);
        c.T5 = (uint)(((int)c.T5) >> 2);
        m.WriteU32(c.T4, c.T5);
        c.T4 = (uint)(c.SP);
        c.V0 = (uint)(c.SP + 8);
        c.T5 = c.V0;
        c.V0 = (uint)(c.SP + 16);
        c.T6 = c.V0;
        Gte.LoadWord(0, m.ReadU32(c.T4));
        Gte.LoadWord(1, m.ReadU32(c.T4 + 4));
        Gte.LoadWord(2, m.ReadU32(c.T5));
        Gte.LoadWord(3, m.ReadU32(c.T5 + 4));
        Gte.LoadWord(4, m.ReadU32(c.T6));
        Gte.LoadWord(5, m.ReadU32(c.T6 + 4));
        Gte.Execute(0x4A280030);
        c.V0 = (uint)(c.A3 + 8);
        c.T4 = c.V0;
        c.V0 = (uint)(c.A3 + 16);
        c.T5 = c.V0;
        c.V0 = (uint)(c.A3 + 24);
        c.T6 = c.V0;
        m.WriteU32(c.T4, Gte.StoreWord(12));
        m.WriteU32(c.T5, Gte.StoreWord(13));
        m.WriteU32(c.T6, Gte.StoreWord(14));
        c.T4 = c.A0;
        m.WriteU32(c.T4, Gte.StoreWord(8));
        c.T4 = c.V1;
        c.T5 = Gte.ReadControl(31);
        m.WriteU32(c.T4, c.T5);
        // This command works on the registers left by the three-vector pass, and its StoreWord(7)
        // result becomes the base index value at SP+40.
        Gte.Execute(0x4B58002Du);
        c.T4 = c.A1;
        m.WriteU32(c.T4, Gte.StoreWord(7));
        // Midpoint X averages the X values of corners 0 and 1, and midpoint Y averages the Y
        // values of corners 0 and 2; the arithmetic shift floors, so X values 100 and 141 give
        // 120.
        c.V0 = (uint)(((short)m.ReadU16(c.A3 + 8)));
        c.V1 = (uint)(((short)m.ReadU16(c.A3 + 16)));
        c.V0 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)(((int)c.V0) >> 1);
        m.WriteU16((uint)(c.T0 + 26), (ushort)c.V0);
        c.V0 = (uint)(((short)m.ReadU16(c.A3 + 10)));
        c.V1 = (uint)(((short)m.ReadU16(c.A3 + 26)));
        c.V0 = (uint)(c.V0 + c.V1);
        // A nonzero word at GP+4188 selects the Y limits −127/128; zero selects −119/120.
        c.V1 = m.ReadU32(c.GP + 4188);
        c.V0 = (uint)(((int)c.V0) >> 1);
        m.WriteU16((uint)(c.T0 + 28), (ushort)c.V0);
        bool culled = false;
        // A side rejects the rectangle only when all four Y halfwords (offsets 10, 18, 26, 34) are
        // below the lower limit, or all are at least the upper limit. The first corner inside a
        // limit ends that chain, so a rectangle that straddles the limits is kept.
        if (c.V1 != 0)
        {
            c.V0 = (uint)(((short)m.ReadU16(c.A3 + 10)));
            c.V0 = ((int)c.V0 < -127) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V0 = (uint)(((short)m.ReadU16(c.A3 + 18)));
                c.V0 = ((int)c.V0 < -127) ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.V0 = (uint)(((short)m.ReadU16(c.A3 + 26)));
                    c.V0 = ((int)c.V0 < -127) ? 1u : 0u;
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)(((short)m.ReadU16(c.A3 + 34)));
                        c.V0 = ((int)c.V0 < -127) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            culled = true;
                        }
                    }
                }
            }
            if (!culled)
            {
                c.V0 = (uint)(((short)m.ReadU16(c.A3 + 10)));
                c.V0 = ((int)c.V0 < 128) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(((short)m.ReadU16(c.A3 + 18)));
                    c.V0 = ((int)c.V0 < 128) ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)(((short)m.ReadU16(c.A3 + 26)));
                        c.V0 = ((int)c.V0 < 128) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.V0 = (uint)(((short)m.ReadU16(c.A3 + 34)));
                            c.V0 = ((int)c.V0 < 128) ? 1u : 0u;
                            if (c.V0 == 0)
                            {
                                culled = true;
                            }
                        }
                    }
                }
            }
        }
        else
        {
            c.V0 = (uint)(((short)m.ReadU16(c.A3 + 10)));
            c.V0 = ((int)c.V0 < -119) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V0 = (uint)(((short)m.ReadU16(c.A3 + 18)));
                c.V0 = ((int)c.V0 < -119) ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.V0 = (uint)(((short)m.ReadU16(c.A3 + 26)));
                    c.V0 = ((int)c.V0 < -119) ? 1u : 0u;
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)(((short)m.ReadU16(c.A3 + 34)));
                        c.V0 = ((int)c.V0 < -119) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            culled = true;
                        }
                    }
                }
            }
            if (!culled)
            {
                c.V0 = (uint)(((short)m.ReadU16(c.A3 + 10)));
                c.V0 = ((int)c.V0 < 120) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(((short)m.ReadU16(c.A3 + 18)));
                    c.V0 = ((int)c.V0 < 120) ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)(((short)m.ReadU16(c.A3 + 26)));
                        c.V0 = ((int)c.V0 < 120) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.V0 = (uint)(((short)m.ReadU16(c.A3 + 34)));
                            c.V0 = ((int)c.V0 < 120) ? 1u : 0u;
                            if (c.V0 == 0)
                            {
                                culled = true;
                            }
                        }
                    }
                }
            }
        }
        // The same all-four test runs on the X halfwords (offsets 8, 16, 24, 32) with fixed limits
        // −255 and 256. A rejected rectangle still has its packet points and midpoint written, but
        // it is not linked.
        if (!culled)
        {
            c.V0 = (uint)(((short)m.ReadU16(c.A3 + 8)));
            c.V0 = ((int)c.V0 < -255) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V0 = (uint)(((short)m.ReadU16(c.A3 + 16)));
                c.V0 = ((int)c.V0 < -255) ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.V0 = (uint)(((short)m.ReadU16(c.A3 + 24)));
                    c.V0 = ((int)c.V0 < -255) ? 1u : 0u;
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)(((short)m.ReadU16(c.A3 + 32)));
                        c.V0 = ((int)c.V0 < -255) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            culled = true;
                        }
                    }
                }
            }
        }
        if (!culled)
        {
            c.V0 = (uint)(((short)m.ReadU16(c.A3 + 8)));
            c.V0 = ((int)c.V0 < 256) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = (uint)(((short)m.ReadU16(c.A3 + 16)));
                c.V0 = ((int)c.V0 < 256) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(((short)m.ReadU16(c.A3 + 24)));
                    c.V0 = ((int)c.V0 < 256) ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)(((short)m.ReadU16(c.A3 + 32)));
                        c.V0 = ((int)c.V0 < 256) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            culled = true;
                        }
                    }
                }
            }
        }
        // If the halfword at T0+30 is 100 or more, the StoreWord(7) value is first divided by 8
        // with an arithmetic shift; that halfword and the word at GP+4192 are then added. For
        // example, 800 with T0+30 = 120 and GP+4192 = 10 gives 100 + 120 + 10 = 230.
        if (!culled)
        {
            c.V0 = (uint)(((short)m.ReadU16(c.T0 + 30)));
            c.V0 = ((int)c.V0 < 100) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = m.ReadU32((uint)(c.SP + 40));
                c.V0 = (uint)(((int)c.V0) >> 3);
                m.WriteU32((uint)(c.SP + 40), c.V0);
            }
            c.V0 = (uint)(((short)m.ReadU16(c.T0 + 30)));
            c.A0 = m.ReadU32(c.GP + 4192);
            c.V1 = m.ReadU32((uint)(c.SP + 40));
            c.V0 = (uint)(c.V0 + c.A0);
            c.V1 = (uint)(c.V1 + c.V0);
            m.WriteU32((uint)(c.SP + 40), c.V1);
            // The index is clamped in its SP+40 slot to the range 4..2044, so 3000 becomes 2044
            // and −5 becomes 4.
            c.V1 = ((int)c.V1 < 2045) ? 1u : 0u;
            if (c.V1 != 0)
            {
                c.V0 = (uint)(2044);
            }
            else
            {
                c.V0 = (uint)(2044);
                m.WriteU32((uint)(c.SP + 40), c.V0);
            }
            c.V0 = m.ReadU32((uint)(c.SP + 40));
            c.V0 = ((int)c.V0 < 4) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = (uint)(4);
            }
            else
            {
                c.V0 = (uint)(4);
                m.WriteU32((uint)(c.SP + 40), c.V0);
            }
            // A1 becomes the mask 0x00FFFFFF. The word at GP+4064 selects a 20-byte entry at
            // 0x800F0000 + 2872, since the shifts compute index × 5 × 4. The word at entry+4
            // points to an array of 4-byte slots indexed by the clamped value.
            c.A1 = (uint)(16711680);
            c.A1 = (uint)(c.A1 | 65535);
            c.V1 = (uint)(2148466688);
            c.A0 = m.ReadU32(c.GP + 4064);
            c.V1 = (uint)(c.V1 + 2872);
            c.V0 = (uint)(c.A0 << 2);
            c.V0 = (uint)(c.V0 + c.A0);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.V1);
            c.V1 = m.ReadU32((uint)(c.SP + 40));
            c.V0 = m.ReadU32(c.V0 + 4);
            c.V1 = (uint)(c.V1 << 2);
            c.V0 = (uint)(c.V0 + c.V1);
            // The slot's old content is read first. The slot then receives the low 24 bits of the
            // packet address. The old content ORed with 0x09000000 is stored at that masked packet
            // address, so the previous slot content is chained behind this packet.
            c.V1 = m.ReadU32(c.V0);
            c.A1 = (uint)(c.A3 & c.A1);
            m.WriteU32(c.V0, c.A1);
            c.V0 = (uint)(150994944);
            c.V1 = (uint)(c.V1 | c.V0);
            m.WriteU32(c.A1, c.V1);
        }
        c.SP = (uint)(c.SP + 48);
    }

}
