/*
 * Builds packed 32-bit command words into caller-supplied packets and checks or reports
 * rectangles, working through the registers of CpuContext and the IMemory it reads and writes.
 * Arguments arrive in A0, A1 and A2, and each helper returns its packed word in V0. SetDrawArea,
 * SetDrawOffset, SetDrawEnv and func_80084964 call some of the helpers func_80084BF4,
 * func_80084C8C, func_80084D24 and func_80084BD4, store each result at a fixed offset of the
 * packet at A0, then set byte +3 to the number of words written. Clamp limits come from the
 * halfwords at 0x800B0000 - 30664 and 0x800B0000 - 30662, read afresh on every call. func_80083BB0
 * compares a rectangle with limits stored next to a global mode byte and reports it through a
 * routine whose address is read from memory; the remaining methods forward unchanged to LibGpu or
 * GpuPatches.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes a value in A0 and a rectangle address in A1, and may pass both to an indirect
        /// routine depending on the global byte at 0x800B0000 - 30666.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80083BB0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80083BB0u);
            // Reserves 32 bytes below SP, keeping S0 at SP+24 and RA at SP+28 so both survive the
            // two indirect calls; l2 restores them.
            c.SP -= 32u;
            // T0 keeps the caller's A0 because A0 is reused for the global byte's location; T0
            // later becomes A1 of the first indirect call.
            c.T0 = c.A0;
            m.WriteU32(c.SP + 24u, c.S0);
            c.A0 = 0x800B0000u;
            c.A0 -= 30666u;
            m.WriteU32(c.SP + 28u, c.RA);
            // The global byte picks the behaviour: 1 checks the rectangle and reports only if it
            // fails, 2 reports without checking, and any other value returns at once with no call.
            c.V1 = (uint)m.ReadU8(c.A0);
            c.V0 = 1u;
            if (c.V1 == c.V0)
            {
                c.S0 = c.A1;
            }
            else
            {
                c.S0 = c.A1;
                c.V0 = 2u;
                // S0 is set on both branches because the rectangle address is needed by the report
                // path as well as by the checks.
                if (c.V1 != c.V0) goto l2;
                goto l0;
            }
            // Signed halfwords of the rectangle at S0 are tested: +0 and +2 as start values that
            // may be zero, +4 and +6 as sizes that must be positive; the limits are the signed
            // halfwords at the global byte's address +2 and +4.
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 4u);
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 2u);
            c.V0 = (uint)(((int)c.V1 < (int)c.A1)?1:0);
            if (c.V0 == 0u)
            {
                c.A3 = (uint)(short)m.ReadU16(c.S0);
                c.V0 = c.A1 + c.A3;
                c.V0 = (uint)(((int)c.V1 < (int)c.V0)?1:0);
                if (c.V0 == 0u)
                {
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 2u);
                    c.A0 = (uint)(short)m.ReadU16(c.A0 + 4u);
                    c.V0 = (uint)(((int)c.A0 < (int)c.V1)?1:0);
                    if (c.V0 == 0u)
                    {
                        c.A2 = (uint)(short)m.ReadU16(c.S0 + 6u);
                        c.V0 = c.V1 + c.A2;
                        c.V0 = (uint)(((int)c.A0 < (int)c.V0)?1:0);
                        // Reaching l2 here means every test passed: the +2 limit is at least both
                        // the +4 value and +0 plus +4, the +4 limit is at least both the +2 value
                        // and +2 plus +6, both sizes are above zero and both starts are not
                        // negative. With limits 320 and 240, rectangle 0,0,320,240 passes; width
                        // 0, or x 10 with width 320, fails.
                        if (c.V0 == 0u && (int)c.A1 > 0 && (int)c.A3 >= 0 && (int)c.V1 >= 0 && (int)c.A2 > 0) goto l2;
                    }
                }
            }
            // A failed check selects one fixed address for A0; mode 2 enters at l0 with a
            // different one. Both continue to the shared report at l1.
            c.A0 = 0x800A0000u;
            c.A0 -= 21248u;
            goto l1;
        l0:
            c.A0 = 0x800A0000u;
            c.A0 -= 21216u;
        l1:
            c.V0 = 0x800B0000u;
            // The routine address is read from the word at 0x800B0000 - 30672 before each call, so
            // a change to that word takes effect on the next call.
            c.V0 = m.ReadU32(c.V0 - 30672u);
            c.A1 = c.T0;
            c.RA = 2148023444u;
            // Dispatcher.Call receives the word just read, with A0 the fixed address chosen above
            // and A1 the caller's original A0.
            Dispatcher.Call(c, m, c.V0);
            // S0 was preserved across the first call, so the four halfwords come from the same
            // rectangle; the fourth is placed in the word at SP+16 as an argument beyond A3, and
            // A0 gets a third fixed address.
            c.A1 = (uint)(short)m.ReadU16(c.S0);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 2u);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 4u);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 6u);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30672u);
            c.A0 = 0x800A0000u;
            c.A0 -= 21236u;
            m.WriteU32(c.SP + 16u, c.V1);
            c.RA = 2148023484u;
            Dispatcher.Call(c, m, c.V0);
        l2:
            c.RA = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP += 32u;
        }
        /// <summary>
        /// ClearImage through GetODE pass the registers and memory unchanged, some to LibGpu and
        /// some to GpuPatches, and hold no logic of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearImage(CpuContext c, IMemory m)
        {
            LibGpu.ClearImage(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadImage(CpuContext c, IMemory m)
        {
            LibGpu.LoadImage(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveImage(CpuContext c, IMemory m)
        {
            LibGpu.MoveImage(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearOTagR(CpuContext c, IMemory m)
        {
            GpuPatches.ClearOTagR(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawPrim(CpuContext c, IMemory m)
        {
            GpuPatches.DrawPrim(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawOTag(CpuContext c, IMemory m)
        {
            LibGpu.DrawOTag(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PutDrawEnv(CpuContext c, IMemory m)
        {
            LibGpu.PutDrawEnv(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawOTagEnv(CpuContext c, IMemory m)
        {
            GpuPatches.DrawOTagEnv(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PutDispEnv(CpuContext c, IMemory m)
        {
            LibGpu.PutDispEnv(c, m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetODE(CpuContext c, IMemory m)
        {
            GpuPatches.GetODE(c, m);
        }
        /// <summary>
        /// Fills the packet at A0 from the rectangle at A1 (halfwords x, y, width, height at +0 to
        /// +6): word +4 is func_80084BF4 of the start corner and word +8 is func_80084C8C of the
        /// inclusive end corner.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDrawArea(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800846ACu);
            c.SP -= 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            // S1 and S0 are saved first because they hold the packet and rectangle addresses
            // across both helper calls.
            c.S1 = c.A0;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A1;
            c.V0 = 2u;
            m.WriteU32(c.SP + 24u, c.RA);
            // Byte +3 becomes 2, the count of words written from +4; bytes +0 to +2 are left as
            // they were.
            m.WriteU8(c.S1 + 3u, (byte)c.V0);
            c.A0 = (uint)(short)m.ReadU16(c.S0);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 2u);
            c.RA = 2148026076u;
            func_80084BF4(c, m);
            m.WriteU32(c.S1 + 4u, c.V0);
            // The end corner is start plus size minus one, read unsigned and then sign-extended
            // from 16 bits by the shift pair: x 0 with width 320 gives 319, y 16 with height 224
            // gives 239. A size of 0 gives start minus one, which func_80084C8C turns into 0 when
            // it is negative.
            c.A0 = (uint)m.ReadU16(c.S0);
            c.V0 = (uint)m.ReadU16(c.S0 + 4u);
            c.A1 = (uint)m.ReadU16(c.S0 + 2u);
            c.A0 += c.V0;
            c.A0 -= 1u;
            c.A0 = (uint)(c.A0 << 16);
            c.V0 = (uint)m.ReadU16(c.S0 + 6u);
            c.A0 = (uint)((int)c.A0 >> 16);
            c.A1 += c.V0;
            c.A1 -= 1u;
            c.A1 = (uint)(c.A1 << 16);
            c.A1 = (uint)((int)c.A1 >> 16);
            c.RA = 2148026132u;
            func_80084C8C(c, m);
            m.WriteU32(c.S1 + 8u, c.V0);
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 32u;
        }
        /// <summary>
        /// Writes a two-word packet at A0: byte +3 = 2 and word +4 = func_80084D24 of the signed
        /// halfwords at A1 and A1+2. The offsets are only masked to 11 bits, not clamped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDrawOffset(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008472Cu);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            c.V0 = 2u;
            m.WriteU32(c.SP + 20u, c.RA);
            m.WriteU8(c.S0 + 3u, (byte)c.V0);
            c.A0 = (uint)(short)m.ReadU16(c.A1);
            c.A1 = (uint)(short)m.ReadU16(c.A1 + 2u);
            c.RA = 2148026196u;
            func_80084D24(c, m);
            m.WriteU32(c.S0 + 4u, c.V0);
            // Word +8 is written as zero, so the packet still holds the two words its count byte
            // announces.
            m.WriteU32(c.S0 + 8u, 0u);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }
        /// <summary>
        /// Builds the packet at A0 from the settings block at A1: start and end corner words at +4
        /// and +8 as in SetDrawArea, func_80084D24 of halfwords +8 and +10 at +12, func_80084BD4 at
        /// +16, func_80084D40 of the block address +12 at +20, and 0xE6000000 at +24. When byte +24
        /// of the block is nonzero, three more words follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDrawEnv(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008476Cu);
            c.SP -= 40u;
            m.WriteU32(c.SP + 24u, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 32u, c.RA);
            c.A0 = (uint)(short)m.ReadU16(c.S0);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 2u);
            c.RA = 2148026260u;
            func_80084BF4(c, m);
            m.WriteU32(c.S1 + 4u, c.V0);
            c.A0 = (uint)m.ReadU16(c.S0 + 4u);
            c.V0 = (uint)m.ReadU16(c.S0);
            c.A1 = (uint)m.ReadU16(c.S0 + 2u);
            c.A0 += c.V0;
            c.A0 -= 1u;
            c.A0 = (uint)(c.A0 << 16);
            c.V0 = (uint)m.ReadU16(c.S0 + 6u);
            c.A0 = (uint)((int)c.A0 >> 16);
            c.A1 += c.V0;
            c.A1 -= 1u;
            c.A1 = (uint)(c.A1 << 16);
            c.A1 = (uint)((int)c.A1 >> 16);
            c.RA = 2148026316u;
            func_80084C8C(c, m);
            m.WriteU32(c.S1 + 8u, c.V0);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8u);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 10u);
            c.RA = 2148026336u;
            func_80084D24(c, m);
            m.WriteU32(c.S1 + 12u, c.V0);
            // func_80084BD4 gets byte +23 as A0 (selects bit 10), byte +22 as A1 (selects bit 9)
            // and halfword +20 as the masked low bits.
            c.A0 = (uint)m.ReadU8(c.S0 + 23u);
            c.A1 = (uint)m.ReadU8(c.S0 + 22u);
            c.A2 = (uint)m.ReadU16(c.S0 + 20u);
            c.RA = 2148026360u;
            func_80084BD4(c, m);
            // A0 is loaded before the previous result is stored; func_80084D40 receives the
            // address S0+12, not values read from it.
            c.A0 = c.S0 + 12u;
            m.WriteU32(c.S1 + 16u, c.V0);
            c.RA = 2148026372u;
            func_80084D40(c, m);
            m.WriteU32(c.S1 + 20u, c.V0);
            c.V0 = 0xE6000000u;
            m.WriteU32(c.S1 + 24u, c.V0);
            // T0 counts words, with 7 meaning words +4 to +24 are written. A zero byte +24 leaves
            // it at 7, so byte +3 becomes 6.
            c.V0 = (uint)m.ReadU8(c.S0 + 24u);
            if (c.V0 == 0u)
            {
                c.T0 = 7u;
            }
            else
            {
                c.T0 = 7u;
                // The rectangle is copied to SP+16 through SP+22 so its size can be clamped and
                // its start shifted without altering the caller's block.
                c.V0 = (uint)m.ReadU16(c.S0);
                m.WriteU16(c.SP + 16u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 2u);
                m.WriteU16(c.SP + 18u, (ushort)c.V0);
                c.A0 = (uint)m.ReadU16(c.S0 + 4u);
                m.WriteU16(c.SP + 20u, (ushort)c.A0);
                c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                m.WriteU16(c.SP + 22u, (ushort)c.V0);
                c.V0 = (uint)(c.A0 << 16);
                c.V1 = (uint)((int)c.V0 >> 16);
                // Width clamp, same rule as func_80084BF4: negative becomes 0, above the signed
                // halfword at 0x800B0000 - 30664 minus one becomes that halfword minus one,
                // otherwise it is kept. If that halfword is 1024, a width of 2000 becomes 1023.
                if ((int)c.V1 < 0)
                {
                    c.V0 = 0u;
                }
                else
                {
                    c.V0 = 0u;
                    c.V0 = 0x800B0000u;
                    c.V0 = (uint)(short)m.ReadU16(c.V0 - 30664u);
                    c.V0 -= 1u;
                    c.V0 = (uint)(((int)c.V0 < (int)c.V1)?1:0);
                    c.V1 = 0x800B0000u;
                    c.V1 = (uint)m.ReadU16(c.V1 - 30664u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = c.V1 - 1u;
                    }
                    else
                    {
                        c.V0 = c.V1 - 1u;
                        c.V0 = c.A0;
                    }
                }
                c.V1 = (uint)(short)m.ReadU16(c.SP + 22u);
                c.A0 = (uint)m.ReadU16(c.SP + 22u);
                // Height clamp against the halfword at 0x800B0000 - 30662; the clamped width is
                // stored at SP+20 on both branches first.
                if ((int)c.V1 < 0)
                {
                    m.WriteU16(c.SP + 20u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.SP + 20u, (ushort)c.V0);
                    c.V0 = 0x800B0000u;
                    c.V0 = (uint)(short)m.ReadU16(c.V0 - 30662u);
                    c.V0 -= 1u;
                    c.V0 = (uint)(((int)c.V0 < (int)c.V1)?1:0);
                    c.V1 = 0x800B0000u;
                    c.V1 = (uint)m.ReadU16(c.V1 - 30662u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = c.V1 - 1u;
                        goto l0;
                    }
                    c.V0 = c.V1 - 1u;
                    c.V0 = c.A0;
                    goto l0;
                }
                // Only a negative height reaches this line, so the stored height becomes 0.
                c.V0 = 0u;
            l0:
                c.A2 = c.T0 << 2;
                c.T0 += 1u;
                c.A3 = c.T0 << 2;
                c.T0 += 1u;
                c.A1 = c.T0 << 2;
                c.T0 += 1u;
                m.WriteU16(c.SP + 22u, (ushort)c.V0);
                // The start corner is shifted by the halfwords at +8 and +10, the same values that
                // formed word +12; start 0,0 with offset 160,120 stores 65376 and 65416 after
                // 16-bit wraparound.
                c.V0 = (uint)m.ReadU16(c.SP + 16u);
                c.V1 = (uint)m.ReadU16(c.S0 + 8u);
                c.A2 += c.S1;
                c.V0 -= c.V1;
                m.WriteU16(c.SP + 16u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 18u);
                c.V1 = (uint)m.ReadU16(c.S0 + 10u);
                c.A0 = 0x60000000u;
                c.V0 -= c.V1;
                m.WriteU16(c.SP + 18u, (ushort)c.V0);
                // Word +28 is 0x60000000 with byte +27 in bits 16 to 23, byte +26 in bits 8 to 15
                // and byte +25 in bits 0 to 7.
                c.V0 = (uint)m.ReadU8(c.S0 + 27u);
                c.V1 = (uint)m.ReadU8(c.S0 + 26u);
                c.V0 = (uint)(c.V0 << 16);
                c.V1 = (uint)(c.V1 << 8);
                c.V1 |= c.A0;
                c.A0 = (uint)m.ReadU8(c.S0 + 25u);
                c.V0 |= c.V1;
                c.V0 |= c.A0;
                m.WriteU32(c.A2, c.V0);
                // Reading SP+16 and SP+20 as whole words sends each pair of halfwords together:
                // word +32 holds the shifted start and word +36 the clamped size.
                c.V0 = m.ReadU32(c.SP + 16u);
                c.A3 += c.S1;
                m.WriteU32(c.A3, c.V0);
                c.V0 = m.ReadU32(c.SP + 20u);
                c.A1 += c.S1;
                m.WriteU32(c.A1, c.V0);
            }
            // T0 - 1 equals the number of words written from +4, either 6 or 9.
            c.V0 = c.T0 - 1u;
            m.WriteU8(c.S1 + 3u, (byte)c.V0);
            c.RA = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP += 40u;
        }
        /// <summary>
        /// Builds the same packet as SetDrawEnv from the same block layout; only the three extra
        /// words added when byte +24 is nonzero differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80084964(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80084964u);
            c.SP -= 40u;
            m.WriteU32(c.SP + 24u, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 32u, c.RA);
            c.A0 = (uint)(short)m.ReadU16(c.S0);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 2u);
            c.RA = 2148026764u;
            func_80084BF4(c, m);
            m.WriteU32(c.S1 + 4u, c.V0);
            c.A0 = (uint)m.ReadU16(c.S0 + 4u);
            c.V0 = (uint)m.ReadU16(c.S0);
            c.A1 = (uint)m.ReadU16(c.S0 + 2u);
            c.A0 += c.V0;
            c.A0 -= 1u;
            c.A0 = (uint)(c.A0 << 16);
            c.V0 = (uint)m.ReadU16(c.S0 + 6u);
            c.A0 = (uint)((int)c.A0 >> 16);
            c.A1 += c.V0;
            c.A1 -= 1u;
            c.A1 = (uint)(c.A1 << 16);
            c.A1 = (uint)((int)c.A1 >> 16);
            c.RA = 2148026820u;
            func_80084C8C(c, m);
            m.WriteU32(c.S1 + 8u, c.V0);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8u);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 10u);
            c.RA = 2148026840u;
            func_80084D24(c, m);
            m.WriteU32(c.S1 + 12u, c.V0);
            c.A0 = (uint)m.ReadU8(c.S0 + 23u);
            c.A1 = (uint)m.ReadU8(c.S0 + 22u);
            c.A2 = (uint)m.ReadU16(c.S0 + 20u);
            c.RA = 2148026864u;
            func_80084BD4(c, m);
            c.A0 = c.S0 + 12u;
            m.WriteU32(c.S1 + 16u, c.V0);
            c.RA = 2148026876u;
            func_80084D40(c, m);
            m.WriteU32(c.S1 + 20u, c.V0);
            c.V0 = 0xE6000000u;
            m.WriteU32(c.S1 + 24u, c.V0);
            // Words +4 to +24 and the width and height clamping below match SetDrawEnv exactly.
            c.V0 = (uint)m.ReadU8(c.S0 + 24u);
            if (c.V0 == 0u)
            {
                c.T0 = 7u;
            }
            else
            {
                c.T0 = 7u;
                c.V0 = (uint)m.ReadU16(c.S0);
                m.WriteU16(c.SP + 16u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 2u);
                m.WriteU16(c.SP + 18u, (ushort)c.V0);
                c.A0 = (uint)m.ReadU16(c.S0 + 4u);
                m.WriteU16(c.SP + 20u, (ushort)c.A0);
                c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                m.WriteU16(c.SP + 22u, (ushort)c.V0);
                c.V0 = (uint)(c.A0 << 16);
                c.V1 = (uint)((int)c.V0 >> 16);
                if ((int)c.V1 < 0)
                {
                    c.V0 = 0u;
                }
                else
                {
                    c.V0 = 0u;
                    c.V0 = 0x800B0000u;
                    c.V0 = (uint)(short)m.ReadU16(c.V0 - 30664u);
                    c.V0 -= 1u;
                    c.V0 = (uint)(((int)c.V0 < (int)c.V1)?1:0);
                    c.V1 = 0x800B0000u;
                    c.V1 = (uint)m.ReadU16(c.V1 - 30664u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = c.V1 - 1u;
                    }
                    else
                    {
                        c.V0 = c.V1 - 1u;
                        c.V0 = c.A0;
                    }
                }
                c.V1 = (uint)(short)m.ReadU16(c.SP + 22u);
                c.A0 = (uint)m.ReadU16(c.SP + 22u);
                if ((int)c.V1 < 0)
                {
                    m.WriteU16(c.SP + 20u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.SP + 20u, (ushort)c.V0);
                    c.V0 = 0x800B0000u;
                    c.V0 = (uint)(short)m.ReadU16(c.V0 - 30662u);
                    c.V0 -= 1u;
                    c.V0 = (uint)(((int)c.V0 < (int)c.V1)?1:0);
                    c.V1 = 0x800B0000u;
                    c.V1 = (uint)m.ReadU16(c.V1 - 30662u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = c.V1 - 1u;
                        goto l0;
                    }
                    c.V0 = c.V1 - 1u;
                    c.V0 = c.A0;
                    goto l0;
                }
                c.V0 = 0u;
            l0:
                c.V1 = (uint)m.ReadU16(c.SP + 16u);
                m.WriteU16(c.SP + 22u, (ushort)c.V0);
                c.V0 = c.V1 & 63u;
                if (c.V0 != 0u)
                {
                    c.A2 = c.T0 << 2;
                }
                else
                {
                    c.A2 = c.T0 << 2;
                    c.V0 = (uint)m.ReadU16(c.SP + 20u);
                    c.V0 = c.V0 & 63u;
                    if (c.V0 == 0u)
                    {
                        // A1 set here is the first of the three offsets used by l1, 28 with T0 at
                        // 7.
                        c.A1 = c.T0 << 2;
                        goto l1;
                    }
                    c.A1 = c.T0 << 2;
                }
                // A2 already holds 28; any A1 set above is overwritten here with 36.
                c.T0 += 1u;
                c.A3 = c.T0 << 2;
                c.T0 += 1u;
                c.A1 = c.T0 << 2;
                c.T0 += 1u;
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                c.A2 += c.S1;
                c.V0 = c.V1 - c.V0;
                m.WriteU16(c.SP + 16u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 18u);
                c.V1 = (uint)m.ReadU16(c.S0 + 10u);
                c.A0 = 0x60000000u;
                c.V0 -= c.V1;
                m.WriteU16(c.SP + 18u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU8(c.S0 + 27u);
                c.V1 = (uint)m.ReadU8(c.S0 + 26u);
                c.V0 = (uint)(c.V0 << 16);
                c.V1 = (uint)(c.V1 << 8);
                c.V1 |= c.A0;
                c.A0 = (uint)m.ReadU8(c.S0 + 25u);
                c.V0 |= c.V1;
                c.V0 |= c.A0;
                m.WriteU32(c.A2, c.V0);
                c.V0 = m.ReadU32(c.SP + 16u);
                c.A3 += c.S1;
                m.WriteU32(c.A3, c.V0);
                c.V0 = m.ReadU32(c.SP + 20u);
                c.A1 += c.S1;
                m.WriteU32(c.A1, c.V0);
                goto l2;
            // T0 is advanced first, so A2 and A3 become 32 and 36 while A1 keeps 28; T0 again ends
            // at 10.
            l1:
                c.T0 += 1u;
                c.A2 = c.T0 << 2;
                c.T0 += 1u;
                c.A3 = c.T0 << 2;
                c.T0 += 1u;
                c.A1 += c.S1;
                c.A0 = 0x2000000u;
                c.V0 = (uint)m.ReadU8(c.S0 + 27u);
                c.V1 = (uint)m.ReadU8(c.S0 + 26u);
                c.V0 = (uint)(c.V0 << 16);
                c.V1 = (uint)(c.V1 << 8);
                c.V1 |= c.A0;
                c.A0 = (uint)m.ReadU8(c.S0 + 25u);
                c.V0 |= c.V1;
                c.V0 |= c.A0;
                m.WriteU32(c.A1, c.V0);
                // SP+16 still holds the caller's start here, unshifted, because only the other
                // path subtracts the offsets.
                c.V0 = m.ReadU32(c.SP + 16u);
                c.A2 += c.S1;
                m.WriteU32(c.A2, c.V0);
                c.V0 = m.ReadU32(c.SP + 20u);
                c.A3 += c.S1;
                m.WriteU32(c.A3, c.V0);
            }
        l2:
            c.V0 = c.T0 - 1u;
            m.WriteU8(c.S1 + 3u, (byte)c.V0);
            c.RA = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP += 40u;
        }
        /// <summary>
        /// Returns in V0 0xE1000000 combined with A2 masked by 2559 (bits 0 to 8 and 11), with bit
        /// 9 set when A1 is nonzero and bit 10 set when A0 is nonzero. Example: A0 1, A1 0, A2 5
        /// gives 0xE1000405.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80084BD4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80084BD4u);
            if (c.A1 == 0u)
            {
                c.V1 = 0xE1000000u;
            }
            else
            {
                c.V1 = 0xE1000000u;
                c.V1 |= 512u;
            }
            if (c.A0 == 0u)
            {
                c.V0 = c.A2 & 2559u;
            }
            else
            {
                c.V0 = c.A2 & 2559u;
                c.V0 |= 1024u;
            }
            c.V0 = c.V1 | c.V0;
        }
        /// <summary>
        /// Packs a clamped corner into V0 as 0xE3000000 | (y &amp; 1023) &lt;&lt; 10 | (x &amp;
        /// 1023), where x and y are the low halfwords of A0 and A1 read as signed. A coordinate
        /// below 0 becomes 0, and one above its signed limit halfword minus one becomes the
        /// unsigned halfword minus one; the x limit is at 0x800B0000 - 30664 and the y limit at
        /// 0x800B0000 - 30662.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80084BF4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80084BF4u);
            c.V0 = (uint)(c.A0 << 16);
            c.A2 = (uint)((int)c.V0 >> 16);
            if ((int)c.A2 < 0)
            {
                c.V0 = 0u;
            }
            else
            {
                c.V0 = 0u;
                c.V0 = 0x800B0000u;
                c.V0 = (uint)(short)m.ReadU16(c.V0 - 30664u);
                c.V0 -= 1u;
                c.V0 = (uint)(((int)c.V0 < (int)c.A2)?1:0);
                c.A2 = 0x800B0000u;
                c.A2 = (uint)m.ReadU16(c.A2 - 30664u);
                if (c.V0 != 0u)
                {
                    c.V0 = c.A2 - 1u;
                }
                else
                {
                    c.V0 = c.A2 - 1u;
                    c.V0 = c.A0;
                }
            }
            // A0 now holds the clamped x; an unclamped x keeps its full original A0 value, which
            // the later mask reduces to 10 bits.
            c.A0 = c.V0;
            c.V0 = (uint)(c.A1 << 16);
            c.A2 = (uint)((int)c.V0 >> 16);
            if ((int)c.A2 >= 0)
            {
                c.V0 = 0x800B0000u;
                c.V0 = (uint)(short)m.ReadU16(c.V0 - 30662u);
                c.V0 -= 1u;
                c.V0 = (uint)(((int)c.V0 < (int)c.A2)?1:0);
                c.A2 = 0x800B0000u;
                c.A2 = (uint)m.ReadU16(c.A2 - 30662u);
                // An in-range y jumps straight to packing with its own low 10 bits; the clamped
                // and negative cases reach the mask below with the new value in A1.
                if (c.V0 == 0u)
                {
                    c.V1 = c.A1 & 1023u;
                    goto l0;
                }
                c.V1 = c.A1 & 1023u;
                c.A1 = c.A2 - 1u;
            }
            else
            {
                c.A1 = 0u;
            }
            c.V1 = c.A1 & 1023u;
        l0:
            c.V1 = (uint)(c.V1 << 10);
            // If the limits hold 1024 and 512, x 1100 and y -3 become 1023 and 0, so V0 is
            // 0xE30003FF; x 100 and y 50 give 0xE300C864.
            c.V0 = c.A0 & 1023u;
            c.A0 = 0xE3000000u;
            c.V0 |= c.A0;
            c.V0 = c.V1 | c.V0;
        }
        /// <summary>
        /// Applies the same clamping and packing as func_80084BF4 with 0xE4000000 as the top byte;
        /// SetDrawArea, SetDrawEnv and func_80084964 pass it the inclusive end corner.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80084C8C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80084C8Cu);
            c.V0 = (uint)(c.A0 << 16);
            c.A2 = (uint)((int)c.V0 >> 16);
            if ((int)c.A2 < 0)
            {
                c.V0 = 0u;
            }
            else
            {
                c.V0 = 0u;
                c.V0 = 0x800B0000u;
                c.V0 = (uint)(short)m.ReadU16(c.V0 - 30664u);
                c.V0 -= 1u;
                c.V0 = (uint)(((int)c.V0 < (int)c.A2)?1:0);
                c.A2 = 0x800B0000u;
                c.A2 = (uint)m.ReadU16(c.A2 - 30664u);
                if (c.V0 != 0u)
                {
                    c.V0 = c.A2 - 1u;
                }
                else
                {
                    c.V0 = c.A2 - 1u;
                    c.V0 = c.A0;
                }
            }
            c.A0 = c.V0;
            c.V0 = (uint)(c.A1 << 16);
            c.A2 = (uint)((int)c.V0 >> 16);
            if ((int)c.A2 >= 0)
            {
                c.V0 = 0x800B0000u;
                c.V0 = (uint)(short)m.ReadU16(c.V0 - 30662u);
                c.V0 -= 1u;
                c.V0 = (uint)(((int)c.V0 < (int)c.A2)?1:0);
                c.A2 = 0x800B0000u;
                c.A2 = (uint)m.ReadU16(c.A2 - 30662u);
                if (c.V0 == 0u)
                {
                    c.V1 = c.A1 & 1023u;
                    goto l0;
                }
                c.V1 = c.A1 & 1023u;
                c.A1 = c.A2 - 1u;
            }
            else
            {
                c.A1 = 0u;
            }
            c.V1 = c.A1 & 1023u;
        l0:
            c.V1 = (uint)(c.V1 << 10);
            c.V0 = c.A0 & 1023u;
            c.A0 = 0xE4000000u;
            c.V0 |= c.A0;
            c.V0 = c.V1 | c.V0;
        }
        /// <summary>
        /// Packs two values without clamping: V0 = 0xE5000000 | (A1 &amp; 2047) &lt;&lt; 11 | (A0
        /// &amp; 2047). Negative inputs keep their low 11 bits, so -1 becomes 2047. Example: 160
        /// and 120 give 0xE503C0A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80084D24(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80084D24u);
            c.A1 = c.A1 & 2047u;
            c.A1 = (uint)(c.A1 << 11);
            c.V0 = c.A0 & 2047u;
            c.V1 = 0xE5000000u;
            c.V0 |= c.V1;
            c.V0 = c.A1 | c.V0;
        }
    }
}
