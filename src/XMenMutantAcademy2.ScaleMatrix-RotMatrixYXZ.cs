/*
 * Builds and scales blocks of nine signed 16-bit fixed-point entries in emulated memory, and moves
 * such blocks, vectors and scalars into and out of the GTE through the Gte register helpers. Each
 * method takes its arguments from the CpuContext registers A0–A3, plus stack slots above SP for
 * extra pointers, works against IMemory, and leaves any result in V0. The two matrix builders turn
 * three 16-bit angles into nine entries using one shared packed table, and the Set* methods copy
 * such blocks or scalars into GTE control registers. Gte is used as a static object, so whatever
 * one method writes there is what later commands run by RotTransPers, RotAverage4 and AverageSZ4
 * see. Every multiply result is shifted right by 12, so 4096 plays the role of 1.0.
 */
using System.Buffers.Binary;
using System.IO.MemoryMappedFiles;
using System.Numerics;
using System.Runtime.CompilerServices;
using ImGuiNET;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Multiplies the nine 16-bit entries at A0 in place by the three 32-bit scale values at
        /// A1, entry k taking scale k mod 3. Entries are packed two per word, low half first: word
        /// 0 holds entries 0 and 1 (scales 0 and 1), word 1 holds entries 2 and 3 (scales 2 and 0),
        /// and so on down to the lone entry 8 in word 4. A0 is returned unchanged in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ScaleMatrix(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800826B8);
            // The three scale values are loaded once and reused across all five words, so T3, T4
            // and T5 must not be overwritten before the last multiply.
            c.T3 = m.ReadU32((uint)((int)c.A1));
            c.T4 = m.ReadU32((uint)((int)c.A1 + 4));
            c.T5 = m.ReadU32((uint)((int)c.A1 + 8));
            c.T0 = m.ReadU32((uint)((int)c.A0));
            // Shifting the low halfword to the top and arithmetically back sign-extends it, so
            // 0xF000 becomes −4096 before the multiply.
            c.T1 = c.T0 & 0xFFFF;
            c.T1 = c.T1 << 16;
            c.T1 = (uint)((int)c.T1 >> 16);
            {
                // The ulong product of two sign-extended values has the same low 32 bits as a
                // signed multiply, and only LO is used, so negative entries work. For example,
                // 4096 × 8192 gives 33554432, and shifting right by 12 yields 8192.
                var p = ((ulong)c.T1) * ((ulong)c.T3); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T1 = c.LO;
            c.T1 = (uint)((int)c.T1 >> 12);
            // Masking keeps the scaled low entry to 16 bits so that it cannot spill into the high
            // half when the two are ORed.
            c.T1 = c.T1 & 0xFFFF;
            // The arithmetic shift yields the sign-extended high halfword directly.
            c.T2 = (uint)((int)c.T0 >> 16);
            {
                var p = ((ulong)c.T2) * ((ulong)c.T4); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T2 = c.LO;
            c.T2 = (uint)((int)c.T2 >> 12);
            // Shifting left by 16 both positions the scaled high entry and drops any of its bits
            // above 16.
            c.T2 = c.T2 << 16;
            c.T1 = c.T1 | c.T2;
            m.WriteU32((uint)((int)c.A0), c.T1);
            c.T0 = m.ReadU32((uint)((int)c.A0 + 4));
            c.T1 = c.T0 & 0xFFFF;
            c.T1 = c.T1 << 16;
            c.T1 = (uint)((int)c.T1 >> 16);
            {
                // Word 1 starts the cycle one scale later: its low entry (entry 2) takes the third
                // scale, and its high entry (entry 3) wraps back to the first.
                var p = ((ulong)c.T1) * ((ulong)c.T5); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T1 = c.LO;
            c.T1 = (uint)((int)c.T1 >> 12);
            c.T1 = c.T1 & 0xFFFF;
            c.T2 = (uint)((int)c.T0 >> 16);
            {
                var p = ((ulong)c.T2) * ((ulong)c.T3); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T2 = c.LO;
            c.T2 = (uint)((int)c.T2 >> 12);
            c.T2 = c.T2 << 16;
            c.T1 = c.T1 | c.T2;
            m.WriteU32((uint)((int)c.A0 + 4), c.T1);
            c.T0 = m.ReadU32((uint)((int)c.A0 + 8));
            c.T1 = c.T0 & 0xFFFF;
            c.T1 = c.T1 << 16;
            c.T1 = (uint)((int)c.T1 >> 16);
            {
                // Word 2 carries entries 4 and 5, scaled by the second and third values.
                var p = ((ulong)c.T1) * ((ulong)c.T4); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T1 = c.LO;
            c.T1 = (uint)((int)c.T1 >> 12);
            c.T1 = c.T1 & 0xFFFF;
            c.T2 = (uint)((int)c.T0 >> 16);
            {
                var p = ((ulong)c.T2) * ((ulong)c.T5); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T2 = c.LO;
            c.T2 = (uint)((int)c.T2 >> 12);
            c.T2 = c.T2 << 16;
            c.T1 = c.T1 | c.T2;
            m.WriteU32((uint)((int)c.A0 + 8), c.T1);
            c.T0 = m.ReadU32((uint)((int)c.A0 + 12));
            c.T1 = c.T0 & 0xFFFF;
            c.T1 = c.T1 << 16;
            c.T1 = (uint)((int)c.T1 >> 16);
            {
                // Word 3 repeats word 0's pairing: entries 6 and 7 take the first and second
                // scales.
                var p = ((ulong)c.T1) * ((ulong)c.T3); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T1 = c.LO;
            c.T1 = (uint)((int)c.T1 >> 12);
            c.T1 = c.T1 & 0xFFFF;
            c.T2 = (uint)((int)c.T0 >> 16);
            {
                var p = ((ulong)c.T2) * ((ulong)c.T4); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T2 = c.LO;
            c.T2 = (uint)((int)c.T2 >> 12);
            c.T2 = c.T2 << 16;
            c.T1 = c.T1 | c.T2;
            m.WriteU32((uint)((int)c.A0 + 12), c.T1);
            c.T0 = m.ReadU32((uint)((int)c.A0 + 16));
            c.T1 = c.T0 & 0xFFFF;
            c.T1 = c.T1 << 16;
            c.T1 = (uint)((int)c.T1 >> 16);
            {
                // The fifth word holds only entry 8, scaled by the third value, and its shifted
                // product is stored as a full word with no masking or merging.
                var p = ((ulong)c.T1) * ((ulong)c.T5); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T1 = c.LO;
            c.T1 = (uint)((int)c.T1 >> 12);
            m.WriteU32((uint)((int)c.A0 + 16), c.T1);
            c.V0 = c.A0;
        }

        /// <summary>
        /// Copies the five words at A0, laid out as the nine packed halfwords RotMatrix and
        /// ScaleMatrix use, into GTE control registers 0 through 4 in order. All five words are
        /// read before any register is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetRotMatrix(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800827F8);
            c.T0 = m.ReadU32((uint)((int)c.A0));
            c.T1 = m.ReadU32((uint)((int)c.A0 + 4));
            c.T2 = m.ReadU32((uint)((int)c.A0 + 8));
            c.T3 = m.ReadU32((uint)((int)c.A0 + 12));
            c.T4 = m.ReadU32((uint)((int)c.A0 + 16));
            Gte.WriteControl(0, c.T0);
            Gte.WriteControl(1, c.T1);
            Gte.WriteControl(2, c.T2);
            Gte.WriteControl(3, c.T3);
            Gte.WriteControl(4, c.T4);
        }

        /// <summary>
        /// Performs the same five-word copy as SetRotMatrix, but into control registers 16 through
        /// 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetColorMatrix(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082828);
            c.T0 = m.ReadU32((uint)((int)c.A0));
            c.T1 = m.ReadU32((uint)((int)c.A0 + 4));
            c.T2 = m.ReadU32((uint)((int)c.A0 + 8));
            c.T3 = m.ReadU32((uint)((int)c.A0 + 12));
            c.T4 = m.ReadU32((uint)((int)c.A0 + 16));
            Gte.WriteControl(16, c.T0);
            Gte.WriteControl(17, c.T1);
            Gte.WriteControl(18, c.T2);
            Gte.WriteControl(19, c.T3);
            Gte.WriteControl(20, c.T4);
        }

        /// <summary>
        /// Reads the words at byte offsets 20, 24 and 28 from A0, just past the five matrix words,
        /// and writes them to control registers 5, 6 and 7. One block at A0 can therefore feed both
        /// SetRotMatrix and this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTransMatrix(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082858);
            c.T0 = m.ReadU32((uint)((int)c.A0 + 20));
            c.T1 = m.ReadU32((uint)((int)c.A0 + 24));
            c.T2 = m.ReadU32((uint)((int)c.A0 + 28));
            Gte.WriteControl(5, c.T0);
            Gte.WriteControl(6, c.T1);
            Gte.WriteControl(7, c.T2);
        }

        /// <summary>
        /// Multiplies each of A0–A2 by 16 with a left shift and writes the results to control
        /// registers 13–15; for example, 255 becomes 4080. A0–A2 are left holding the shifted
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetBackColor(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082878);
            c.A0 = c.A0 << 4;
            c.A1 = c.A1 << 4;
            c.A2 = c.A2 << 4;
            Gte.WriteControl(13, c.A0);
            Gte.WriteControl(14, c.A1);
            Gte.WriteControl(15, c.A2);
        }

        /// <summary>
        /// Moves A0 and A1 into their upper 16 bits before writing control registers 24 and 25, so
        /// 160 becomes 0x00A00000 and any bits above the low 16 are lost. A0 and A1 keep the
        /// shifted values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGeomOffset(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082898);
            c.A0 = c.A0 << 16;
            c.A1 = c.A1 << 16;
            Gte.WriteControl(24, c.A0);
            Gte.WriteControl(25, c.A1);
        }

        /// <summary>
        /// Passes A0 straight to control register 26 with no scaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetGeomScreen(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800828B8);
            Gte.WriteControl(26, c.A0);
        }

        /// <summary>
        /// Loads the 8 bytes at A0 into GTE data registers 0 and 1 and runs one command. It then
        /// stores data register 14 to the word at A1, data register 8 to the word at A2 and control
        /// register 31 to the word at A3, and returns data register 19 divided by 4 in V0. All
        /// three output pointers are written unconditionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RotTransPers(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800828C8);
            Gte.LoadWord(0, m.ReadU32((uint)((int)c.A0)));
            Gte.LoadWord(1, m.ReadU32((uint)((int)c.A0 + 4)));
            // Both loads must come before Execute, and every read below must follow it, because
            // the results are read from the registers the command leaves behind.
            Gte.Execute(0x4a180001);
            m.WriteU32((uint)((int)c.A1), Gte.StoreWord(14));
            m.WriteU32((uint)((int)c.A2), Gte.StoreWord(8));
            // V1 is overwritten with control register 31, the same value that is stored through
            // A3.
            c.V1 = Gte.ReadControl(31);
            c.V0 = Gte.Read(19);
            m.WriteU32((uint)((int)c.A3), c.V1);
            // The arithmetic shift keeps the sign and rounds toward negative infinity: 400 becomes
            // 100, and −5 becomes −2.
            c.V0 = (uint)((int)c.V0 >> 2);
        }

        /// <summary>
        /// Takes four 8-byte inputs at A0, A1, A2 and A3 and six output pointers from the stack
        /// words at SP+16 through SP+36, where the caller places arguments beyond the first four. A
        /// first command consumes the first three inputs and a second command the fourth. A final
        /// command, the same one AverageSZ4 runs, leaves data register 7 to be returned in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RotAverage4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800828F8);
            Gte.LoadWord(0, m.ReadU32((uint)((int)c.A0)));
            Gte.LoadWord(1, m.ReadU32((uint)((int)c.A0 + 4)));
            Gte.LoadWord(2, m.ReadU32((uint)((int)c.A1)));
            Gte.LoadWord(3, m.ReadU32((uint)((int)c.A1 + 4)));
            Gte.LoadWord(4, m.ReadU32((uint)((int)c.A2)));
            Gte.LoadWord(5, m.ReadU32((uint)((int)c.A2 + 4)));
            // The three input pairs fill data registers 0 through 5 before the first command runs.
            Gte.Execute(0x4A280030);
            c.T0 = m.ReadU32((uint)((int)c.SP + 16));
            c.T1 = m.ReadU32((uint)((int)c.SP + 20));
            c.T2 = m.ReadU32((uint)((int)c.SP + 24));
            // Data registers 12–14 are stored now, before the second command runs and its result
            // is read back from data register 14.
            m.WriteU32((uint)((int)c.T0), Gte.StoreWord(12));
            m.WriteU32((uint)((int)c.T1), Gte.StoreWord(13));
            m.WriteU32((uint)((int)c.T2), Gte.StoreWord(14));
            // Control register 31 from the first command is held in V1 so that it can be combined
            // with the second command's value.
            c.V1 = Gte.ReadControl(31);
            // The fourth input at A3 goes into data registers 0 and 1, replacing the first input.
            Gte.LoadWord(0, m.ReadU32((uint)((int)c.A3)));
            Gte.LoadWord(1, m.ReadU32((uint)((int)c.A3 + 4)));
            Gte.Execute(0x4A180001);
            c.T0 = m.ReadU32((uint)((int)c.SP + 28));
            c.T1 = m.ReadU32((uint)((int)c.SP + 32));
            c.T2 = m.ReadU32((uint)((int)c.SP + 36));
            // T0 holds the fourth output pointer only until this store and is then reused for
            // control register 31, so this store must come first.
            m.WriteU32((uint)((int)c.T0), Gte.StoreWord(14));
            c.T0 = Gte.ReadControl(31);
            m.WriteU32((uint)((int)c.T1), Gte.StoreWord(8));
            // ORing keeps every bit set by either command; for example, 0x1000 and 0x0002 give
            // 0x1002. The result goes to the pointer read from SP+36.
            c.T0 = c.T0 | c.V1;
            m.WriteU32((uint)((int)c.T2), c.T0);
            Gte.Execute(0x4B68002E);
            c.V0 = Gte.Read(7);
        }

        /// <summary>
        /// Runs one GTE command on whatever data registers earlier calls left behind and returns
        /// data register 7. It reads no arguments from A0–A3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AverageSZ4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082964);
            Gte.Execute(0x4B68002E);
            c.V0 = Gte.Read(7);
        }

        /// <summary>
        /// Returns data register 7 without running a command, so the value comes from the last
        /// command executed, such as the one in AverageSZ4 or RotAverage4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadOTZ(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082968);
            c.V0 = Gte.Read(7);
        }

        /// <summary>
        /// Builds nine signed 16-bit entries at A1 (offsets 0–16) from three signed 16-bit angles
        /// at A0 (offsets 0, 2, 4) and returns A1 in V0. Each angle's low 12 bits select a 32-bit
        /// word in a table at 0x800A0000 + 13380. The sign-extended low half of that word gives a
        /// value L and its high half a value H, named Lx/Hx, Ly/Hy and Lz/Hz per angle below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RotMatrix(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082978);
            // The angle is sign-extended to 32 bits so that the sign test sees negative halfwords.
            c.T7 = (uint)(short)m.ReadU16((uint)((int)c.A0));
            c.V0 = c.A1;
            if (((int)c.T7) >= 0)
            {
                // For a non-negative angle, the table index is its low 12 bits, so 4196 wraps to
                // index 100; the index times 4 is the byte offset.
                c.T9 = c.T7 & 0xFFF;
                c.T8 = c.T9 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T8 = c.T9 << 16;
                c.T3 = (uint)((int)c.T8 >> 16);
                // T3 now holds Lx and T0 holds Hx, the high half shifted down with its sign.
                c.T0 = (uint)((int)c.T9 >> 16);
            }
            else
            {
                c.T9 = c.T7 & 0xFFF;
                // A negative angle is negated, looked up at that positive index, and only its L is
                // negated afterwards, so L changes sign with the angle while H does not. For
                // example, −1024 reads index 1024 and yields −L.
                c.T7 = 0 - c.T7;
                if (((int)c.T7) >= 0)
                {
                    c.T7 = c.T7 & 0xFFF;
                }
                else
                {
                    c.T7 = c.T7 & 0xFFF;
                }

                c.T8 = c.T7 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T8 = c.T9 << 16;
                c.T8 = (uint)((int)c.T8 >> 16);
                c.T3 = 0 - c.T8;
                c.T0 = (uint)((int)c.T9 >> 16);
            }

            // For the second angle, both branches end with T6 holding Ly, T4 holding −Ly and T1
            // holding Hy; each branch derives the negated value from the other.
            c.T7 = (uint)(short)m.ReadU16((uint)((int)c.A0 + 2));
            if (((int)c.T7) >= 0)
            {
                c.T9 = c.T7 & 0xFFF;
                c.T8 = c.T9 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T6 = c.T9 << 16;
                c.T6 = (uint)((int)c.T6 >> 16);
                c.T4 = 0 - c.T6;
                c.T1 = (uint)((int)c.T9 >> 16);
            }
            else
            {
                c.T9 = c.T7 & 0xFFF;
                c.T7 = 0 - c.T7;
                if (((int)c.T7) >= 0)
                {
                    c.T7 = c.T7 & 0xFFF;
                }
                else
                {
                    c.T7 = c.T7 & 0xFFF;
                }

                c.T8 = c.T7 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T4 = c.T9 << 16;
                c.T4 = (uint)((int)c.T4 >> 16);
                c.T6 = 0 - c.T4;
                c.T1 = (uint)((int)c.T9 >> 16);
            }

            {
                // This starts Hy·Lx. Its LO is read only after the third angle is loaded and Ly is
                // stored at offset 4, and it must be read before the next multiply overwrites LO.
                var p = ((ulong)c.T1) * ((ulong)c.T3); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = (uint)(short)m.ReadU16((uint)((int)c.A0 + 4));
            m.WriteU16((uint)((int)c.A1 + 4), (ushort)c.T6);
            c.T8 = c.LO;
            // Negating before the shift rounds differently from negating after: a product of 1
            // gives −1 here, not 0. Offset 10 gets −(Hy·Lx) >> 12.
            c.T9 = 0 - c.T8;
            c.T6 = (uint)((int)c.T9 >> 12);
            {
                // Hy·Hx is read inside either third-angle branch and stored at offset 16; for
                // example, Hy = Hx = 4096 gives 4096.
                var p = ((ulong)c.T1) * ((ulong)c.T0); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            m.WriteU16((uint)((int)c.A1 + 10), (ushort)c.T6);
            // The third angle follows the same table rule and leaves Lz in T5 and Hz in T2.
            if (((int)c.T7) >= 0)
            {
                c.T9 = c.T7 & 0xFFF;
                c.T7 = c.LO;
                c.T6 = (uint)((int)c.T7 >> 12);
                m.WriteU16((uint)((int)c.A1 + 16), (ushort)c.T6);
                c.T8 = c.T9 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T8 = c.T9 << 16;
                c.T5 = (uint)((int)c.T8 >> 16);
                c.T2 = (uint)((int)c.T9 >> 16);
            }
            else
            {
                c.T9 = c.T7 & 0xFFF;
                c.T8 = c.LO;
                c.T6 = (uint)((int)c.T8 >> 12);
                m.WriteU16((uint)((int)c.A1 + 16), (ushort)c.T6);
                c.T7 = 0 - c.T7;
                if (((int)c.T7) >= 0)
                {
                    c.T7 = c.T7 & 0xFFF;
                }
                else
                {
                    c.T7 = c.T7 & 0xFFF;
                }

                c.T8 = c.T7 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T8 = c.T9 << 16;
                c.T8 = (uint)((int)c.T8 >> 16);
                c.T5 = 0 - c.T8;
                c.T2 = (uint)((int)c.T9 >> 16);
            }

            {
                var p = ((ulong)c.T2) * ((ulong)c.T1); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            // Offset 0 gets (Hz·Hy) >> 12, and offset 2 gets −(Lz·Hy) >> 12. Each store keeps only
            // the low 16 bits, so a result of 40000 is stored as 0x9C40.
            c.T7 = c.LO;
            c.T6 = (uint)((int)c.T7 >> 12);
            m.WriteU16((uint)((int)c.A1), (ushort)c.T6);
            {
                var p = ((ulong)c.T5) * ((ulong)c.T1); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T6 = 0 - c.T7;
            c.T7 = (uint)((int)c.T6 >> 12);
            {
                var p = ((ulong)c.T2) * ((ulong)c.T4); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            m.WriteU16((uint)((int)c.A1 + 2), (ushort)c.T7);
            c.T7 = c.LO;
            // T8 now holds (Hz·−Ly) >> 12, reused twice. Offset 6 gets (Lz·Hx) >> 12 minus (T8·Lx)
            // >> 12, and offset 12 gets (Lz·Lx) >> 12 plus (T8·Hx) >> 12. Each intermediate shift
            // truncates, so a result can differ by one from a single combined shift.
            c.T8 = (uint)((int)c.T7 >> 12);
            {
                var p = ((ulong)c.T8) * ((ulong)c.T3); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T6 = (uint)((int)c.T7 >> 12);
            {
                var p = ((ulong)c.T5) * ((ulong)c.T0); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T9 = (uint)((int)c.T7 >> 12);
            c.T7 = c.T9 - c.T6;
            {
                var p = ((ulong)c.T8) * ((ulong)c.T0); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            m.WriteU16((uint)((int)c.A1 + 6), (ushort)c.T7);
            c.T6 = c.LO;
            c.T7 = (uint)((int)c.T6 >> 12);
            {
                var p = ((ulong)c.T5) * ((ulong)c.T3); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T6 = c.LO;
            c.T9 = (uint)((int)c.T6 >> 12);
            c.T6 = c.T9 + c.T7;
            {
                var p = ((ulong)c.T5) * ((ulong)c.T4); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            m.WriteU16((uint)((int)c.A1 + 12), (ushort)c.T6);
            c.T7 = c.LO;
            // T8 is reused for (Lz·−Ly) >> 12. Offset 8 gets (Hz·Hx) >> 12 plus (T8·Lx) >> 12, and
            // offset 14 gets (Hz·Lx) >> 12 minus (T8·Hx) >> 12.
            c.T8 = (uint)((int)c.T7 >> 12);
            {
                var p = ((ulong)c.T8) * ((ulong)c.T3); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T6 = (uint)((int)c.T7 >> 12);
            {
                var p = ((ulong)c.T2) * ((ulong)c.T0); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T9 = (uint)((int)c.T7 >> 12);
            c.T7 = c.T9 + c.T6;
            {
                var p = ((ulong)c.T8) * ((ulong)c.T0); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            m.WriteU16((uint)((int)c.A1 + 8), (ushort)c.T7);
            c.T6 = c.LO;
            c.T7 = (uint)((int)c.T6 >> 12);
            {
                var p = ((ulong)c.T2) * ((ulong)c.T3); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T6 = c.LO;
            c.T9 = (uint)((int)c.T6 >> 12);
            c.T6 = c.T9 - c.T7;
            m.WriteU16((uint)((int)c.A1 + 14), (ushort)c.T6);
        }

        /// <summary>
        /// Fills the same nine-entry layout at A1 from the angles at A0 with the same table rule,
        /// but combines the values differently, and returns A1 in V0. The first angle gives Lx in
        /// T3 and −Lx in T6, the second Ly in T4 and Hy in T1, and the third Lz in T5 and Hz in T2.
        /// Unlike RotMatrix's offset 2 and 10 entries, its negations happen after the shift.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RotMatrixYXZ(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80082C08);
            c.T7 = (uint)(short)m.ReadU16((uint)((int)c.A0));
            c.V0 = c.A1;
            if (((int)c.T7) >= 0)
            {
                c.T9 = c.T7 & 0xFFF;
                c.T8 = c.T9 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T8 = c.T9 << 16;
                c.T3 = (uint)((int)c.T8 >> 16);
                // T6 = −Lx is stored unscaled at offset 10 once the second angle has been looked
                // up.
                c.T6 = 0 - c.T3;
                c.T0 = (uint)((int)c.T9 >> 16);
            }
            else
            {
                c.T9 = c.T7 & 0xFFF;
                c.T7 = 0 - c.T7;
                if (((int)c.T7) >= 0)
                {
                    c.T7 = c.T7 & 0xFFF;
                }
                else
                {
                    c.T7 = c.T7 & 0xFFF;
                }

                c.T8 = c.T7 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T6 = c.T9 << 16;
                c.T6 = (uint)((int)c.T6 >> 16);
                c.T3 = 0 - c.T6;
                c.T0 = (uint)((int)c.T9 >> 16);
            }

            c.T7 = (uint)(short)m.ReadU16((uint)((int)c.A0 + 2));
            if (((int)c.T7) >= 0)
            {
                c.T9 = c.T7 & 0xFFF;
                c.T8 = c.T9 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T8 = c.T9 << 16;
                c.T4 = (uint)((int)c.T8 >> 16);
                c.T1 = (uint)((int)c.T9 >> 16);
            }
            else
            {
                c.T9 = c.T7 & 0xFFF;
                c.T7 = 0 - c.T7;
                if (((int)c.T7) >= 0)
                {
                    c.T7 = c.T7 & 0xFFF;
                }
                else
                {
                    c.T7 = c.T7 & 0xFFF;
                }

                c.T8 = c.T7 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T8 = c.T9 << 16;
                c.T8 = (uint)((int)c.T8 >> 16);
                c.T4 = 0 - c.T8;
                c.T1 = (uint)((int)c.T9 >> 16);
            }

            {
                // This starts Ly·Hx. Between the start and the read, −Lx goes to offset 10 and the
                // third angle is fetched; offset 4 then gets (Ly·Hx) >> 12.
                var p = ((ulong)c.T4) * ((ulong)c.T0); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = (uint)(short)m.ReadU16((uint)((int)c.A0 + 4));
            m.WriteU16((uint)((int)c.A1 + 10), (ushort)c.T6);
            c.T8 = c.LO;
            c.T6 = (uint)((int)c.T8 >> 12);
            {
                // Hy·Hx is read inside either third-angle branch and stored at offset 16.
                var p = ((ulong)c.T1) * ((ulong)c.T0); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            m.WriteU16((uint)((int)c.A1 + 4), (ushort)c.T6);
            if (((int)c.T7) >= 0)
            {
                c.T9 = c.T7 & 0xFFF;
                c.T7 = c.LO;
                c.T6 = (uint)((int)c.T7 >> 12);
                m.WriteU16((uint)((int)c.A1 + 16), (ushort)c.T6);
                c.T8 = c.T9 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T8 = c.T9 << 16;
                c.T5 = (uint)((int)c.T8 >> 16);
                c.T2 = (uint)((int)c.T9 >> 16);
            }
            else
            {
                c.T9 = c.T7 & 0xFFF;
                c.T8 = c.LO;
                c.T6 = (uint)((int)c.T8 >> 12);
                m.WriteU16((uint)((int)c.A1 + 16), (ushort)c.T6);
                c.T7 = 0 - c.T7;
                if (((int)c.T7) >= 0)
                {
                    c.T7 = c.T7 & 0xFFF;
                }
                else
                {
                    c.T7 = c.T7 & 0xFFF;
                }

                c.T8 = c.T7 << 2;
                c.T9 = 0x800A0000;
                c.T9 = c.T9 + c.T8;
                c.T9 = m.ReadU32((uint)((int)c.T9 + 13380));
                c.T8 = c.T9 << 16;
                c.T8 = (uint)((int)c.T8 >> 16);
                c.T5 = 0 - c.T8;
                c.T2 = (uint)((int)c.T9 >> 16);
            }

            {
                // Offsets 6 and 8 take the third angle's values times Hx: (Lz·Hx) >> 12 and
                // (Hz·Hx) >> 12.
                var p = ((ulong)c.T5) * ((ulong)c.T0); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T6 = (uint)((int)c.T7 >> 12);
            m.WriteU16((uint)((int)c.A1 + 6), (ushort)c.T6);
            {
                var p = ((ulong)c.T2) * ((ulong)c.T0); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T6 = (uint)((int)c.T7 >> 12);
            {
                var p = ((ulong)c.T4) * ((ulong)c.T3); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            m.WriteU16((uint)((int)c.A1 + 8), (ushort)c.T6);
            c.T7 = c.LO;
            // T8 = (Ly·Lx) >> 12 feeds two entries. Offset 0 gets (Hy·Hz) >> 12 plus (T8·Lz) >>
            // 12, and offset 2 gets (T8·Hz) >> 12 minus (Hy·Lz) >> 12.
            c.T8 = (uint)((int)c.T7 >> 12);
            {
                var p = ((ulong)c.T8) * ((ulong)c.T5); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T6 = (uint)((int)c.T7 >> 12);
            {
                var p = ((ulong)c.T1) * ((ulong)c.T2); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T9 = (uint)((int)c.T7 >> 12);
            c.T7 = c.T9 + c.T6;
            {
                var p = ((ulong)c.T1) * ((ulong)c.T5); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            m.WriteU16((uint)((int)c.A1), (ushort)c.T7);
            c.T6 = c.LO;
            c.T9 = (uint)((int)c.T6 >> 12);
            c.T7 = 0 - c.T9;
            {
                var p = ((ulong)c.T8) * ((ulong)c.T2); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T6 = c.LO;
            c.T9 = (uint)((int)c.T6 >> 12);
            c.T6 = c.T7 + c.T9;
            {
                var p = ((ulong)c.T1) * ((ulong)c.T3); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            m.WriteU16((uint)((int)c.A1 + 2), (ushort)c.T6);
            c.T7 = c.LO;
            // T8 is reused for (Hy·Lx) >> 12. Offset 14 gets (Ly·Lz) >> 12 plus (T8·Hz) >> 12, and
            // offset 12 gets (T8·Lz) >> 12 minus (Ly·Hz) >> 12.
            c.T8 = (uint)((int)c.T7 >> 12);
            {
                var p = ((ulong)c.T8) * ((ulong)c.T2); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T6 = (uint)((int)c.T7 >> 12);
            {
                var p = ((ulong)c.T4) * ((ulong)c.T5); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T7 = c.LO;
            c.T9 = (uint)((int)c.T7 >> 12);
            c.T7 = c.T9 + c.T6;
            {
                var p = ((ulong)c.T4) * ((ulong)c.T2); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            m.WriteU16((uint)((int)c.A1 + 14), (ushort)c.T7);
            c.T6 = c.LO;
            c.T9 = (uint)((int)c.T6 >> 12);
            c.T7 = 0 - c.T9;
            {
                var p = ((ulong)c.T8) * ((ulong)c.T5); c.LO = (uint)p; c.HI = (uint)(p >> 32);
            }
            c.T6 = c.LO;
            c.T9 = (uint)((int)c.T6 >> 12);
            c.T6 = c.T7 + c.T9;
            m.WriteU16((uint)((int)c.A1 + 12), (ushort)c.T6);
        }
    }
}
