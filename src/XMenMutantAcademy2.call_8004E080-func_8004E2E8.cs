/*
 * Two routines update guest memory through a CPU register context. call_8004E080 first sets byte
 * 14 of the structure at A1 to 255. Then, depending on the byte at GP+3660, it either scales a run
 * of that structure's fields by 255/256 or overwrites its first 64 bytes from a fixed block. After
 * that it raises or lowers the word at A1+60, depending on whether a table entry selected by S1
 * matches one of six codes, and adds that word into the word at A1+28. func_8004E2E8 copies one
 * 64-byte block into the three slots after it and then calls func_8004E3BC.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// This method pushes no frame of its own, yet its epilogue pops 32 bytes and reloads RA, S1
    /// and S0 from SP+24, +20 and +16. The caller must therefore have built that frame before
    /// entering. S1 is read as an input before it is reloaded, and S0 is overwritten on the scaling
    /// path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8004E080(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004E080u);
        c.V0 = 255u;
        // Byte 14 is set to 255 before the branch, so every reread of byte 14 on the scaling path
        // yields 255. The copy path overwrites it again.
        m.WriteU8(c.A1 + (uint)(14), (byte)c.V0);
        // A zero byte here scales the fields in place. Any other value replaces the first 64 bytes
        // at A1.
        c.V0 = (uint)(m.ReadU8(c.GP + (uint)(3660)));
        if (c.V0 == 0u) {
            c.V1 = c.A1;
            c.V1 = (uint)(m.ReadU8(c.A1 + (uint)(15)));
            c.V0 = (uint)(m.ReadU8(c.A1 + (uint)(14)));
            {
                // Each product is a signed 32-by-32 multiply split into LO and HI, and only LO is
                // used. With the factor at 255, a byte b becomes (b*255)>>8, which is exactly b-1
                // for any b from 1 to 255 (200 gives 51000>>8 = 199), and 0 stays 0.
                long Product = ((long)(int)(c.V1)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.A0 = c.LO;
            c.V1 = (uint)(m.ReadU8(c.A1 + (uint)(16)));
            {
                long Product = ((long)(int)(c.V1)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.A2 = c.LO;
            c.V1 = (uint)(m.ReadU8(c.A1 + (uint)(17)));
            {
                long Product = ((long)(int)(c.V1)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.T3 = c.LO;
            c.V1 = (uint)(m.ReadU8(c.A1 + (uint)(18)));
            {
                long Product = ((long)(int)(c.V1)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.V1 = c.V0;
            c.T1 = c.LO;
            // Word 28 gets the same factor, with V1 holding the 255 copied just above.
            c.V0 = m.ReadU32(c.A1 + (uint)(28));
            {
                long Product = ((long)(int)(c.V0)) * ((long)(int)(c.V1));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.V1 = (uint)(m.ReadU8(c.A1 + (uint)(19)));
            c.S0 = c.LO;
            c.V0 = (uint)(m.ReadU8(c.A1 + (uint)(14)));
            {
                long Product = ((long)(int)(c.V1)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.T4 = c.LO;
            c.V1 = (uint)(m.ReadU8(c.A1 + (uint)(20)));
            {
                long Product = ((long)(int)(c.V1)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.T5 = c.LO;
            c.V1 = (uint)(m.ReadU8(c.A1 + (uint)(21)));
            {
                long Product = ((long)(int)(c.V1)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.T2 = c.LO;
            c.V1 = (uint)(m.ReadU8(c.A1 + (uint)(22)));
            {
                long Product = ((long)(int)(c.V1)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.T0 = c.LO;
            c.V1 = (uint)(m.ReadU8(c.A1 + (uint)(23)));
            {
                long Product = ((long)(int)(c.V1)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            // Stores are interleaved with the remaining multiplies. Each store writes the low byte
            // of an arithmetic right shift by 8, covering bytes 15 through 26.
            c.V0 = (uint)((int)(c.A0) >> 8);
            c.A0 = (uint)(m.ReadU8(c.A1 + (uint)(24)));
            m.WriteU8(c.A1 + (uint)(15), (byte)c.V0);
            c.A3 = c.LO;
            c.V0 = (uint)(m.ReadU8(c.A1 + (uint)(14)));
            {
                long Product = ((long)(int)(c.A0)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.V1 = (uint)((int)(c.A2) >> 8);
            m.WriteU8(c.A1 + (uint)(16), (byte)c.V1);
            c.V0 = (uint)((int)(c.T3) >> 8);
            m.WriteU8(c.A1 + (uint)(17), (byte)c.V0);
            c.V0 = (uint)((int)(c.T1) >> 8);
            m.WriteU8(c.A1 + (uint)(18), (byte)c.V0);
            c.V0 = (uint)((int)(c.S0) >> 8);
            c.A0 = (uint)(m.ReadU8(c.A1 + (uint)(25)));
            // The scaled word 28 is masked to its low byte before being stored as a full word. For
            // example, 1000 gives 255000>>8 = 996, and 996 & 255 = 228.
            c.V0 = c.V0 & 255u;
            m.WriteU32(c.A1 + (uint)(28), c.V0);
            c.A2 = c.LO;
            c.V0 = (uint)(m.ReadU8(c.A1 + (uint)(14)));
            c.V1 = (uint)((int)(c.T4) >> 8);
            {
                long Product = ((long)(int)(c.A0)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            m.WriteU8(c.A1 + (uint)(19), (byte)c.V1);
            c.V0 = (uint)((int)(c.T5) >> 8);
            m.WriteU8(c.A1 + (uint)(20), (byte)c.V0);
            c.V0 = (uint)((int)(c.T2) >> 8);
            m.WriteU8(c.A1 + (uint)(21), (byte)c.V0);
            c.V0 = (uint)((int)(c.T0) >> 8);
            m.WriteU8(c.A1 + (uint)(22), (byte)c.V0);
            c.V0 = (uint)((int)(c.A3) >> 8);
            m.WriteU8(c.A1 + (uint)(23), (byte)c.V0);
            c.V0 = (uint)((int)(c.A2) >> 8);
            m.WriteU8(c.A1 + (uint)(24), (byte)c.V0);
            c.T1 = c.LO;
            c.V0 = (uint)((int)(c.T1) >> 8);
            m.WriteU8(c.A1 + (uint)(25), (byte)c.V0);
            c.V1 = (uint)(m.ReadU8(c.A1 + (uint)(26)));
            c.V0 = (uint)(m.ReadU8(c.A1 + (uint)(14)));
            {
                long Product = ((long)(int)(c.V1)) * ((long)(int)(c.V0));
                c.LO = (uint)(Product);
                c.HI = (uint)(Product >> 32);
            };
            c.V0 = c.LO;
            c.V0 = (uint)((int)(c.V0) >> 8);
            m.WriteU8(c.A1 + (uint)(26), (byte)c.V0);
        } else {
            // This copies 64 bytes, 16 per pass, from a fixed block to A1, so bytes 0 to 63
            // (including 14, 28 and 60) take the block's values. The loop ends when the source
            // pointer reaches start+64, after four passes.
            c.V1 = c.A1;
            c.V0 = 0x800A0000u;
            c.V0 = c.V0 + 6144u;
            c.A0 = c.V0 + 64u;
            while (true) {
                c.T6 = m.ReadU32(c.V0);
                c.T7 = m.ReadU32(c.V0 + 4u);
                c.T8 = m.ReadU32(c.V0 + 8u);
                c.T9 = m.ReadU32(c.V0 + 12u);
                m.WriteU32(c.V1, c.T6);
                m.WriteU32(c.V1 + 4u, c.T7);
                m.WriteU32(c.V1 + 8u, c.T8);
                m.WriteU32(c.V1 + 12u, c.T9);
                c.V0 = c.V0 + 16u;
                if (c.V0 == c.A0) {
                    break;
                }
                c.V1 = c.V1 + 16u;
            }
            c.V1 = c.V1 + 16u;
        }
        // This picks an entry in a table of 1620-byte records. With V0 = 2 - S1, the
        // shift-and-subtract chain forms 7, 27, 405 and finally 1620 times V0. S1 = 1 gives offset
        // 1620 and S1 = 0 gives 3240. Because the arithmetic is unsigned, an S1 above 2 wraps
        // below the base.
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.V0 = 2u;
        c.V0 = c.V0 - c.S1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        // The word at +52 of that entry is checked against six constants. A match on any of them
        // keeps gaugeRises true, and no match clears it. Each else branch loads the next constant
        // into V0 just before its compare.
        c.V1 = m.ReadU32(c.V0 + 52u);
        bool gaugeRises = true;
        c.V0 = 215u;
        if (c.V1 == c.V0) {
            c.V0 = 1164u;
        } else {
            c.V0 = 1164u;
            if (c.V1 == c.V0) {
                c.V0 = 522u;
            } else {
                c.V0 = 522u;
                if (c.V1 == c.V0) {
                    c.V0 = 1527u;
                } else {
                    c.V0 = 1527u;
                    if (c.V1 == c.V0) {
                        c.V0 = 1528u;
                    } else {
                        c.V0 = 1528u;
                        if (c.V1 == c.V0) {
                            c.V0 = 1530u;
                        } else {
                            c.V0 = 1530u;
                            if (c.V1 != c.V0) {
                                gaugeRises = false;
                            }
                        }
                    }
                }
            }
        }
        if (gaugeRises) {
            // The word at A1+60 grows by 100 only while it is signed-less-than 4000, so it stops
            // somewhere between 4000 and 4099. For example, 3950 becomes 4050 and then stays
            // there. The else branch computes the sum but stores nothing.
            c.V1 = m.ReadU32(c.A1 + (uint)(60));
            c.V0 = ((int)(c.V1) < 4000) ? 1u : 0;
            if (c.V0 != 0u) {
                c.V0 = c.V1 + 100u;
                m.WriteU32(c.A1 + (uint)(60), c.V0);
            } else {
                c.V0 = c.V1 + 100u;
            }
        } else {
            // On this path the word drops by 50 and is clamped at 0. For example, 30 gives -20,
            // which is written and then replaced by 0.
            c.V0 = m.ReadU32(c.A1 + (uint)(60));
            c.V0 = c.V0 - 50u;
            if ((int)(c.V0) >= 0) {
                m.WriteU32(c.A1 + (uint)(60), c.V0);
            } else {
                m.WriteU32(c.A1 + (uint)(60), c.V0);
                m.WriteU32(c.A1 + (uint)(60), 0u);
            }
        }
        c.V0 = m.ReadU32(c.A1 + (uint)(28));
        c.V1 = m.ReadU32(c.A1 + (uint)(60));
        // Word 28, whether scaled or copied above, gets the adjusted word 60 added to it with no
        // clamp.
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.A1 + (uint)(28), c.V0);
        c.RA = m.ReadU32(c.SP + (uint)(24));
        c.S1 = m.ReadU32(c.SP + (uint)(20));
        c.S0 = m.ReadU32(c.SP + (uint)(16));
        c.SP = c.SP + 32u;
        return;
    }

    /// <summary>
    /// This method builds a 24-byte frame and saves RA at SP+16, because the call to func_8004E3BC
    /// overwrites RA.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004E2E8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004E2E8u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + (uint)(16), c.RA);
        // Call the computed value B. All three loops read the same source, the 64 bytes just below
        // B, and write it to B, then B+64, then B+128. The result is four identical 64-byte blocks
        // in a row. Destination and source never overlap, since each destination starts at or
        // after the source's end.
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 - 30624u;
        c.V1 = c.V0 - 64u;
        c.A0 = c.V0;
        // Each loop moves 16 bytes per pass and stops when the source pointer reaches B, after
        // four passes.
        while (true) {
            c.A1 = m.ReadU32(c.V1);
            c.A2 = m.ReadU32(c.V1 + 4u);
            c.A3 = m.ReadU32(c.V1 + 8u);
            c.T0 = m.ReadU32(c.V1 + 12u);
            m.WriteU32(c.V0, c.A1);
            m.WriteU32(c.V0 + 4u, c.A2);
            m.WriteU32(c.V0 + 8u, c.A3);
            m.WriteU32(c.V0 + 12u, c.T0);
            c.V1 = c.V1 + 16u;
            if (c.V1 == c.A0) {
                break;
            }
            c.V0 = c.V0 + 16u;
        }
        c.V0 = c.V0 + 16u;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 - 30560u;
        // Here the destination is B+64, while the source is again B-64, reached as V0 - 128.
        c.V1 = c.V0 - 128u;
        c.A0 = c.V0 - 64u;
        while (true) {
            c.A1 = m.ReadU32(c.V1);
            c.A2 = m.ReadU32(c.V1 + 4u);
            c.A3 = m.ReadU32(c.V1 + 8u);
            c.T0 = m.ReadU32(c.V1 + 12u);
            m.WriteU32(c.V0, c.A1);
            m.WriteU32(c.V0 + 4u, c.A2);
            m.WriteU32(c.V0 + 8u, c.A3);
            m.WriteU32(c.V0 + 12u, c.T0);
            c.V1 = c.V1 + 16u;
            if (c.V1 == c.A0) {
                break;
            }
            c.V0 = c.V0 + 16u;
        }
        c.V0 = c.V0 + 16u;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 - 30496u;
        // Here the destination is B+128, and the source B-64 is reached as V0 - 192.
        c.V1 = c.V0 - 192u;
        c.A0 = c.V0 - 128u;
        while (true) {
            c.A1 = m.ReadU32(c.V1);
            c.A2 = m.ReadU32(c.V1 + 4u);
            c.A3 = m.ReadU32(c.V1 + 8u);
            c.T0 = m.ReadU32(c.V1 + 12u);
            m.WriteU32(c.V0, c.A1);
            m.WriteU32(c.V0 + 4u, c.A2);
            m.WriteU32(c.V0 + 8u, c.A3);
            m.WriteU32(c.V0 + 12u, c.T0);
            c.V1 = c.V1 + 16u;
            if (c.V1 == c.A0) {
                break;
            }
            c.V0 = c.V0 + 16u;
        }
        c.V0 = c.V0 + 16u;
        // RA is set to the return point before the call. The saved RA is reloaded afterward,
        // before the frame is popped.
        c.RA = 0x8004E3ACu;
        func_8004E3BC(c, m);
        c.RA = m.ReadU32(c.SP + (uint)(16));
        c.SP = c.SP + 24u;
        return;
    }
}
