/*
 * Memory-card, file-search and callback-stack helpers written as MIPS-style code: each method
 * reads and writes a CpuContext register set and IMemory, saves callee registers on the emulated
 * stack, takes arguments in A0–A3 and returns in V0. MemCardCreateFile and MemCardFormat refuse
 * with -1 while the word at 0x801064B8 is nonzero. Otherwise they run a card routine and turn its
 * status into a small code, using func_8009019C for the less common values. firstfile swaps a
 * handler in an 80-byte-entry table for ptr_800904E4, which puts the saved handler back and
 * forwards the call to it. UserFuncInit/Open/Execute/Complete keep a four-slot stack of callbacks
 * that ptr_800901F0 steps through, and the short stubs jump to the platform BIOS vectors at 0xA0
 * and 0xB0.
 */
using System.Runtime.CompilerServices;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes a number in A0, a name pointer in A1 and a third value in A2 (kept in S3 and
        /// passed on unchanged). The status of _card_create2 becomes the return code. While the
        /// gate word at 0x801064B8 is nonzero the card is never touched and -1 is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MemCardCreateFile(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009002C);
            // 72-byte frame: the name buffer sits at SP+16, and S0–S3 and RA are saved at SP+48 to
            // SP+64.
            c.SP = c.SP - 72;
            m.WriteU32(c.SP + 48, c.S0);
            c.S0 = c.A0 & 0xFFFFFFFF;
            m.WriteU32(c.SP + 52, c.S1);
            c.S1 = c.A1 & 0xFFFFFFFF;
            m.WriteU32(c.SP + 56, c.S2);
            // S2 holds the state block base 0x801064B8 for the whole method. Its word at +0 gates
            // the call and its word at +12 gathers one bit per A0 value.
            c.S2 = 0x80100000 & 0xFFFFFFFF;
            c.S2 = (uint)(c.S2 + 25784);
            m.WriteU32(c.SP + 64, c.RA);
            m.WriteU32(c.SP + 60, c.S3);
            c.V0 = m.ReadU32((uint)(c.S2 + 0));
            // A nonzero gate word refuses the call: func_8001F130 gets a fixed address in A0 and
            // the caller receives 0xFFFFFFFF.
            if (c.V0 != 0)
            {
                c.S3 = c.A2 & 0xFFFFFFFF;
                c.A0 = 0x800A0000 & 0xFFFFFFFF;
                c.A0 = c.A0 - 18348;
                c.RA = 0x80090070;
                func_8001F130(c, m);
                c.V0 = uint.MaxValue;
            }
            else
            {
                c.S3 = c.A2 & 0xFFFFFFFF;
                c.A0 = c.S0 & 0xFFFFFFFF;
                c.A1 = c.SP + 16;
                c.RA = 0x8009009C;
                // Fills the stack buffer with the 6-byte template and two digit characters derived
                // from S0 (see func_8009029C).
                func_8009029C(c, m);
                c.A0 = c.SP + 16;
                c.A1 = c.S1 & 0xFFFFFFFF;
                c.RA = 0x800900A8;
                // Appends the caller's name string to the buffer built just above.
                strcat(c, m);
                c.V0 = 1;
                c.V1 = m.ReadU32((uint)(c.S2 + 12));
                // The shift uses only the low 5 bits of S0, so S0 = 2 sets mask bit 4 and S0 = 33
                // sets bit 2, the same bit as S0 = 1.
                c.V0 = (uint)((int)c.V0 << (((int)c.S0) & 31));
                c.V1 = c.V1 | c.V0;
                m.WriteU32((uint)(c.S2 + 12), c.V1);
                c.A0 = c.S0 & 0xFFFFFFFF;
                c.A1 = c.S1 & 0xFFFFFFFF;
                c.A2 = c.S3 & 0xFFFFFFFF;
                c.RA = 0x800900CC;
                // Receives the original A0, A1 and A2 values, not the stack buffer assembled
                // above.
                _card_create2(c, m);
                c.A0 = c.V0 & 0xFFFFFFFF;
                // Status translation: 0→0, -1→7, -2→4, -3→6, 4→2. In each branch the first
                // assignment is overwritten, and only the second value reaches the caller.
                if (c.A0 == 0)
                {
                    c.V0 = uint.MaxValue;
                    c.V0 = 0;
                }
                else if (c.A0 == uint.MaxValue)
                {
                    c.V0 = 4294967294;
                    c.V0 = 7;
                }
                else if (c.A0 == 4294967294)
                {
                    c.V0 = 4294967293;
                    c.V0 = 4;
                }
                else if (c.A0 == 4294967293)
                {
                    c.V0 = 4;
                    c.V0 = 6;
                }
                else if (c.A0 == 4)
                {
                    c.V0 = 2;
                }
                else
                {
                    // Any other status goes to func_8009019C with A0 still holding it, and that
                    // call's V0 replaces the 2 set here. Statuses 1, 2 and 3 come back as 2, 1 and
                    // 0x8003.
                    c.V0 = 2;
                    c.RA = 0x80090100;
                    func_8009019C(c, m);
                }
            }
            // Restores the saved registers and pops the 72-byte frame; V0 keeps the code chosen
            // above.
            c.RA = m.ReadU32((uint)(c.SP + 64));
            c.S3 = m.ReadU32((uint)(c.SP + 60));
            c.S2 = m.ReadU32((uint)(c.SP + 56));
            c.S1 = m.ReadU32((uint)(c.SP + 52));
            c.S0 = m.ReadU32((uint)(c.SP + 48));
            c.SP = c.SP + 72;
        }

        /// <summary>
        /// Uses the same gate as MemCardCreateFile: it returns -1 while the word at 0x801064B8 is
        /// nonzero. Otherwise _card_format2 runs with whatever A0 the caller passed. Its status
        /// maps 0→0 and 4→2, and every other value goes through func_8009019C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MemCardFormat(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090128);
            c.SP = c.SP - 24;
            c.V0 = 0x80100000 & 0xFFFFFFFF;
            c.V0 = (uint)(c.V0 + 25784);
            m.WriteU32((uint)(c.SP + 16), c.RA);
            c.V0 = m.ReadU32((uint)(c.V0 + 0));
            if (c.V0 != 0)
            {
                c.A0 = 0x800A0000 & 0xFFFFFFFF;
                c.A0 = c.A0 - 18348;
                c.RA = 0x80090154;
                func_8001F130(c, m);
                c.V0 = uint.MaxValue;
            }
            else
            {
                c.RA = 0x80090164;
                _card_format2(c, m);
                c.A0 = c.V0 & 0xFFFFFFFF;
                if (c.A0 == 0)
                {
                    c.V0 = 4;
                    c.V0 = 0;
                }
                else if (c.A0 == 4)
                {
                    c.V0 = 4;
                    c.V0 = 2;
                }
                else
                {
                    c.V0 = 4;
                    c.V0 = 2;
                    c.RA = 0x80090180;
                    func_8009019C(c, m);
                }
            }
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Maps a status in A0 to a code in V0 using signed comparisons: 0→0, 1→2, 2→1, 4→3. Any
        /// other value (negative, 3, or 5 and up) comes back as A0 with bit 15 set, so 3 → 0x8003
        /// and 7 → 0x8007. A negative input such as -5 already has bit 15 set and is returned
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8009019C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009019C);
            c.V0 = 1;
            if (c.A0 == c.V0)
            {
                // Only the later value, 2, survives.
                c.V1 = 0;
                c.V1 = 2;
            }
            else
            {
                c.V1 = 0;
                c.V0 = ((int)c.A0 < 2) ? 1u : 0u;
                if (c.V0 != 0)
                {
                    // A0 here is 0 or negative, and 0 leaves V1 at 0.
                    if (c.A0 != 0)
                    {
                        c.V1 = c.A0 | 32768;
                    }
                }
                else
                {
                    c.V0 = 2;
                    if (c.A0 == c.V0)
                    {
                        c.V1 = 1;
                    }
                    else
                    {
                        c.V1 = 1;
                        c.V0 = 4;
                        // This is the default for 3 and for 5 upward; only A0 = 4 replaces it with
                        // 3.
                        c.V1 = c.A0 | 32768;
                        if (c.A0 == c.V0)
                        {
                            c.V1 = 3;
                        }
                    }
                }
            }
            c.V0 = (uint)(c.V1 + 0);
            return;
        }

        /// <summary>
        /// Runs one step of the user-function stack and bumps two counters. If a function is
        /// pending, UserFuncExecute runs. When that step empties the stack, this method sets
        /// state+8 = 1 and moves the words at state+0 and state+4 to 0x801064A8/0x801064AC, then
        /// clears both originals. It then calls the address at state+68, if nonzero, with the two
        /// moved words in A0 and A1. The words at state+80 and state+84 are incremented on every
        /// call, whatever branch ran.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_800901F0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800901F0);
            c.SP = c.SP - 24;
            m.WriteU32((uint)(c.SP + 16), c.RA);
            c.RA = 0x80090200;
            UserFuncComplete(c, m);
            if (c.V0 == 0)
            {
                c.RA = 0x80090210;
                UserFuncExecute(c, m);
                c.RA = 0x80090218;
                UserFuncComplete(c, m);
                // A function that is still pending (index not negative) leaves the state block
                // untouched apart from the counters.
                if (c.V0 == 0)
                {
                    c.V0 = 1;
                }
                else
                {
                    c.V0 = 1;
                    c.V1 = 0x80100000 & 0xFFFFFFFF;
                    c.V1 = (uint)(c.V1 + 25784);
                    m.WriteU32((uint)(c.V1 + 8), c.V0);
                    c.V0 = m.ReadU32((uint)(c.V1 + 0));
                    c.A1 = 0x80100000 & 0xFFFFFFFF;
                    c.A1 = (uint)(c.A1 + 25768);
                    m.WriteU32((uint)(c.A1 + 0), c.V0);
                    c.V0 = m.ReadU32((uint)(c.V1 + 4));
                    c.A2 = m.ReadU32((uint)(c.V1 + 68));
                    m.WriteU32((uint)(c.A1 + 4), c.V0);
                    // Clearing state+0 lets MemCardCreateFile and MemCardFormat run again, since
                    // both refuse while it is nonzero.
                    m.WriteU32((uint)(c.V1 + 0), 0);
                    if (c.A2 == 0)
                    {
                        m.WriteU32((uint)(c.V1 + 4), 0);
                    }
                    else
                    {
                        m.WriteU32((uint)(c.V1 + 4), 0);
                        // A0 must be loaded before A1, because A1 is both the source address and
                        // the second argument.
                        c.A0 = m.ReadU32((uint)(c.A1 + 0));
                        c.A1 = m.ReadU32((uint)(c.A1 + 4));
                        c.RA = 0x80090264;
                        Dispatcher.Call(c, m, c.A2);
                    }
                }
            }
            c.V0 = 0x80100000 & 0xFFFFFFFF;
            c.V0 = (uint)(c.V0 + 25784);
            c.V1 = m.ReadU32((uint)(c.V0 + 80));
            // Each counter is a plain uint add, so it wraps to 0 after 0xFFFFFFFF.
            c.V1 = c.V1 + 1;
            m.WriteU32((uint)(c.V0 + 80), c.V1);
            c.V1 = m.ReadU32((uint)(c.V0 + 84));
            c.V1 = c.V1 + 1;
            m.WriteU32((uint)(c.V0 + 84), c.V1);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Copies 6 bytes from the template at 0x8009B874 to the buffer in A1. It then overwrites
        /// bytes 2 and 3 with 48 + A0/16 and 48 + A0%16. A0 = 1 gives '0','1' and A0 = 0x10 gives
        /// '1','0'. A remainder of 10 to 15 gives characters 58 to 63, not letters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8009029C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009029C);
            c.A2 = c.A0 & 0xFFFFFFFF;
            c.A3 = c.A1 & 0xFFFFFFFF;
            c.A1 = 0x800A0000 & 0xFFFFFFFF;
            c.A1 = c.A1 - 18316;
            // The left/right word pair reads four bytes from an address that need not be
            // 4-aligned, and the pair below stores them the same way. Bytes 4 and 5 are copied one
            // at a time.
            c.V0 = m.ReadWordLeft(c.V0, (uint)(c.A1 + 3));
            c.V0 = m.ReadWordRight(c.V0, (uint)(c.A1 + 0));
            c.V1 = (uint)(sbyte)m.ReadU8((uint)(c.A1 + 4));
            c.A0 = (uint)(sbyte)m.ReadU8((uint)(c.A1 + 5));
            m.WriteWordLeft((uint)(c.A3 + 3), c.V0);
            m.WriteWordRight((uint)(c.A3 + 0), c.V0);
            m.WriteU8((uint)(c.A3 + 4), (byte)c.V1);
            m.WriteU8((uint)(c.A3 + 5), (byte)c.A0);
            // Adding 15 to a negative value before the arithmetic shift makes the division round
            // toward zero. For example, -17 gives a quotient of -1 and a remainder of -1.
            if ((int)c.A2 >= 0)
            {
                c.V0 = c.A2 & 0xFFFFFFFF;
            }
            else
            {
                c.V0 = c.A2 & 0xFFFFFFFF;
                c.V0 = c.A2 + 15;
            }
            c.V0 = (uint)((int)c.V0 >> 4);
            c.V1 = c.V0 + 48;
            c.V0 = (uint)((int)c.V0 << 4);
            c.V0 = c.A2 - c.V0;
            c.V0 = c.V0 + 48;
            m.WriteU8((uint)(c.A3 + 2), (byte)c.V1);
            m.WriteU8((uint)(c.A3 + 3), (byte)c.V0);
            return;
        }

        /// <summary>
        /// Loads T1 with a function number and jumps through Dispatcher to 0xB0, the BIOS B-table
        /// vector. No frame is built, so A0–A3 pass through untouched and the BIOS routine's V0
        /// goes straight back to the caller. The stubs below follow the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void open(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800902F8);
            c.T2 = 0xB0;
            c.T1 = 0x32;
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void lseek(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090308);
            c.T2 = 0xB0;
            c.T1 = 0x33;
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void read(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090318);
            c.T2 = 0xB0;
            c.T1 = 0x34;
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void close(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090328);
            c.T2 = 0xB0;
            c.T1 = 0x36;
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Takes the same path as open, with function number 0x43.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void nextfile(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090338);
            c.T2 = 0xB0;
            c.T1 = 0x43;
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Takes a path in A0 and a result buffer in A1. It copies the leading bytes of the path
        /// whose signed value is 59 or more into 0x80106520 and stops at the first smaller byte (a
        /// digit, ':', NUL, or any byte ≥ 0x80), so "ab1x" gives "ab". If a table entry's name
        /// equals that prefix, its handler at entry+52 is swapped for ptr_800904E4 and firstfile2
        /// runs with the original A0 and A1. Otherwise 0 is returned and firstfile2 is not called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void firstfile(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090348);
            c.SP = c.SP - 40;
            m.WriteU32((uint)(c.SP + 24), c.S2);
            c.S2 = c.A0 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.SP + 28), c.S3);
            c.S3 = c.A1 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.SP + 32), c.RA);
            m.WriteU32((uint)(c.SP + 20), c.S1);
            m.WriteU32((uint)(c.SP + 16), c.S0);
            c.V0 = (uint)(sbyte)m.ReadU8((uint)(c.S2 + 0));
            c.A0 = 0x80100000 & 0xFFFFFFFF;
            c.A0 = (uint)(c.A0 + 25888);
            c.V0 = ((int)c.V0 < 59) ? 1u : 0u;
            // A first byte below 59 leaves the prefix empty; only the terminating zero is written.
            if (c.V0 != 0)
            {
                c.V1 = c.S2 & 0xFFFFFFFF;
            }
            else
            {
                c.V1 = c.S2 & 0xFFFFFFFF;
                while (true)
                {
                    c.V0 = m.ReadU8((uint)(c.V1 + 0));
                    c.V1 = c.V1 + 1;
                    m.WriteU8((uint)(c.A0 + 0), (byte)c.V0);
                    c.V0 = (uint)(sbyte)m.ReadU8((uint)(c.V1 + 0));
                    c.V0 = ((int)c.V0 < 59) ? 1u : 0u;
                    if (c.V0 != 0)
                    {
                        break;
                    }
                    c.A0 = c.A0 + 1;
                }
                // Steps past the last copied byte so the terminating zero lands after it.
                c.A0 = c.A0 + 1;
            }
            m.WriteU8((uint)(c.A0 + 0), (byte)0);
            // Word 0x150 is the table start and 0x154 its size in bytes. Multiplying by 0xCCCCCCCD
            // and shifting HI right by 6 divides by 80, and (q·4+q)·16 rebuilds 80·q. For a size
            // of 170 the scan ends at start+160, skipping the partial entry; a size below 80 scans
            // nothing.
            c.V1 = m.ReadU32(0x154);
            c.V0 = 3435921408;
            c.V0 = c.V0 | 52429;
            ulong _multemp = (ulong)((ulong)c.V1 * (ulong)c.V0);
            c.HI = (uint)(_multemp >> 32);
            c.LO = (uint)_multemp;
            c.S0 = m.ReadU32(0x150);
            c.A2 = c.HI;
            c.V1 = c.A2 >> 6;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V1 = c.S0 + c.V0;
            c.V0 = (c.S0 < c.V1) ? 1u : 0u;
            bool found = false;
            if (c.V0 != 0)
            {
                c.S1 = c.V1;
                do
                {
                    // An entry whose first word, the name pointer handed to strcmp, is zero is
                    // skipped.
                    c.A0 = m.ReadU32((uint)(c.S0 + 0));
                    if (c.A0 != 0)
                    {
                        c.A1 = 0x80100000 & 0xFFFFFFFF;
                        c.A1 = (uint)(c.A1 + 25888);
                        c.RA = 0x800903FC;
                        strcmp(c, m);
                        if (c.V0 == 0)
                        {
                            found = true;
                            break;
                        }
                    }
                    c.S0 = c.S0 + 80;
                    c.V0 = (c.S0 < c.S1) ? 1u : 0u;
                } while (c.V0 != 0);
            }
            if (!found)
            {
                // On a miss, V0 is 0 and the table is left as it was.
                c.V1 = 0;
                c.V0 = 0;
            }
            else
            {
                // Saves the matching entry's handler at 0x80106518 so that ptr_800904E4 can put it
                // back and call it.
                c.V0 = m.ReadU32((uint)(c.S0 + 52));
                c.At = 0x80100000 & 0xFFFFFFFF;
                m.WriteU32((uint)(c.At + 25880), c.V0);
                c.V1 = 1;
                c.V0 = 0;
                c.V1 = m.ReadU32(0x154);
                c.V0 = 3435921408;
                c.V0 = c.V0 | 52429;
                ulong _multemp2 = (ulong)((ulong)c.V1 * (ulong)c.V0);
                c.HI = (uint)(_multemp2 >> 32);
                c.LO = (uint)_multemp2;
                c.S0 = m.ReadU32(0x150);
                c.A2 = c.HI;
                c.V1 = c.A2 >> 6;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 4;
                c.V1 = c.S0 + c.V0;
                c.V0 = (c.S0 < c.V1) ? 1u : 0u;
                // The second scan repeats the first and patches the first matching entry (the same
                // one) with 0x800904E4, the entry address of ptr_800904E4.
                if (c.V0 == 0)
                {
                    c.A0 = c.S2 & 0xFFFFFFFF;
                }
                else
                {
                    c.A0 = c.S2 & 0xFFFFFFFF;
                    c.S1 = c.V1;
                    do
                    {
                        c.A0 = m.ReadU32((uint)(c.S0 + 0));
                        if (c.A0 != 0)
                        {
                            c.A1 = 0x80100000 & 0xFFFFFFFF;
                            c.A1 = (uint)(c.A1 + 25888);
                            c.RA = 0x800904A4;
                            strcmp(c, m);
                            if (c.V0 == 0)
                            {
                                c.V0 = 0x80090000 & 0xFFFFFFFF;
                                c.V0 = (uint)(c.V0 + 1252);
                                m.WriteU32((uint)(c.S0 + 52), c.V0);
                                break;
                            }
                        }
                        c.S0 = c.S0 + 80;
                        c.V0 = (c.S0 < c.S1) ? 1u : 0u;
                    } while (c.V0 != 0);
                    c.A0 = c.S2 & 0xFFFFFFFF;
                }
                c.A1 = c.S3 & 0xFFFFFFFF;
                c.RA = 0x800904C8;
                // The V0 from firstfile2 is returned unchanged.
                firstfile2(c, m);
            }
            c.RA = m.ReadU32((uint)(c.SP + 32));
            c.S3 = m.ReadU32((uint)(c.SP + 28));
            c.S2 = m.ReadU32((uint)(c.SP + 24));
            c.S1 = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 40;
        }

        /// <summary>
        /// Runs in place of a table entry's handler, so it receives that handler's arguments A0–A2.
        /// It sets the word at A0 to 1 if it is zero and puts the handler saved at 0x80106518 back
        /// into the first entry whose name matches the prefix at 0x80106520. It then calls that
        /// handler with the original arguments and returns its V0. Because the entry is restored
        /// first, the hook runs once per firstfile swap.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_800904E4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800904E4);
            c.SP = c.SP - 48;
            m.WriteU32((uint)(c.SP + 24), c.S2);
            c.S2 = c.A0 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.SP + 32), c.S4);
            c.S4 = c.A1 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.SP + 40), c.RA);
            m.WriteU32((uint)(c.SP + 36), c.S5);
            m.WriteU32((uint)(c.SP + 28), c.S3);
            m.WriteU32((uint)(c.SP + 20), c.S1);
            m.WriteU32((uint)(c.SP + 16), c.S0);
            c.V0 = m.ReadU32((uint)(c.S2 + 0));
            if (c.V0 != 0)
            {
                // Only a zero word at A0 is changed; any nonzero value is left alone.
                c.S5 = c.A2 & 0xFFFFFFFF;
            }
            else
            {
                c.S5 = c.A2 & 0xFFFFFFFF;
                c.V0 = 1;
                m.WriteU32((uint)(c.S2 + 0), c.V0);
            }
            // This is the same 80-byte-entry bound as in firstfile, and it depends on the prefix
            // buffer still holding what firstfile wrote there.
            c.V1 = m.ReadU32(0x154);
            c.V0 = 3435921408;
            c.V0 = c.V0 | 52429;
            ulong _multemp = (ulong)((ulong)c.V1 * (ulong)c.V0);
            c.HI = (uint)(_multemp >> 32);
            c.LO = (uint)_multemp;
            c.S0 = m.ReadU32(0x150);
            c.S3 = 0x80100000 & 0xFFFFFFFF;
            // S3 keeps the saved handler across the strcmp calls.
            c.S3 = m.ReadU32((uint)(c.S3 + 25880));
            c.A3 = c.HI;
            c.V1 = c.A3 >> 6;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V1 = c.S0 + c.V0;
            c.V0 = (c.S0 < c.V1) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S2 & 0xFFFFFFFF;
            }
            else
            {
                c.A0 = c.S2 & 0xFFFFFFFF;
                c.S1 = c.V1;
                do
                {
                    c.A0 = m.ReadU32((uint)(c.S0 + 0));
                    if (c.A0 != 0)
                    {
                        c.A1 = 0x80100000 & 0xFFFFFFFF;
                        c.A1 = (uint)(c.A1 + 25888);
                        c.RA = 0x80090584;
                        strcmp(c, m);
                        if (c.V0 == 0)
                        {
                            m.WriteU32((uint)(c.S0 + 52), c.S3);
                            break;
                        }
                    }
                    c.S0 = c.S0 + 80;
                    c.V0 = (c.S0 < c.S1) ? 1u : 0u;
                } while (c.V0 != 0);
                c.A0 = c.S2 & 0xFFFFFFFF;
            }
            c.A1 = c.S4 & 0xFFFFFFFF;
            c.V0 = 0x80100000 & 0xFFFFFFFF;
            c.V0 = m.ReadU32((uint)(c.V0 + 25880));
            c.A2 = c.S5 & 0xFFFFFFFF;
            c.RA = 0x800905C0;
            // Jumps to the saved handler with A0, A1 and A2 restored from S2, S4 and S5.
            Dispatcher.Call(c, m, c.V0);
            c.RA = m.ReadU32((uint)(c.SP + 40));
            c.S5 = m.ReadU32((uint)(c.SP + 36));
            c.S4 = m.ReadU32((uint)(c.SP + 32));
            c.S3 = m.ReadU32((uint)(c.SP + 28));
            c.S2 = m.ReadU32((uint)(c.SP + 24));
            c.S1 = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 48;
        }

        /// <summary>
        /// Jump stub with function number 0x42; firstfile calls it after the handler swap.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void firstfile2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800905E8);
            c.T2 = 0xB0;
            c.T1 = 0x42;
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Uses the 0xA0 vector (A-table) instead of 0xB0, with function number 0xAB; _card_load
        /// uses 0xAC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _card_info(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800905F8);
            c.T2 = 0xA0;
            c.T1 = 0xAB;
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _card_load(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090608);
            c.T2 = 0xA0;
            c.T1 = 0xAC;
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Calls _new_card, then _card_write with the caller's A0, A1 = 63 and A2 = 0. A0 is held
        /// in S0 because _new_card may change it, and the write's V0 is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _card_clear(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090618);
            c.SP = c.SP - 24;
            m.WriteU32((uint)(c.SP + 16), c.S0);
            m.WriteU32((uint)(c.SP + 20), c.RA);
            c.S0 = c.A0 & 0xFFFFFFFF;
            c.RA = 0x8009062C;
            _new_card(c, m);
            c.A0 = c.S0 & 0xFFFFFFFF;
            c.A1 = 63;
            c.A2 = 0;
            c.RA = 0x8009063C;
            _card_write(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _card_write(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090658);
            c.T2 = 0xB0;
            c.T1 = 0x4E;
            Dispatcher.Call(c, m, c.T2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _new_card(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090668);
            c.T2 = 0xB0;
            c.T1 = 0x50;
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Sets the stack index at 0x800AA2DC to -1, the empty state. This must run before
        /// UserFuncOpen, which adds 1 to whatever value is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UserFuncInit(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090678);
            c.V0 = uint.MaxValue;
            c.At = 0x800B0000 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.At - 23844), c.V0);
            return;
        }

        /// <summary>
        /// Pushes the function pointer in A0. The new index is the old one plus 1 and is accepted
        /// only while it is below 4, so slots 0 to 3 exist. The pointer is stored at 0x80106588 +
        /// 4·index, and the slot's four words at 0x80106548 + 16·index are zeroed. On a full stack
        /// nothing changes, and func_8001F130 is called with a fixed address instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UserFuncOpen(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090688);
            c.V0 = 0x800B0000 & 0xFFFFFFFF;
            c.V0 = m.ReadU32((uint)(c.V0 - 23844));
            c.SP = c.SP - 24;
            c.A2 = c.V0 + 1;
            c.V0 = ((int)c.A2 < 4) ? 1u : 0u;
            if (c.V0 != 0)
            {
                m.WriteU32((uint)(c.SP + 16), c.RA);
                c.A1 = 3;
                c.V0 = (uint)((int)c.A2 << 4);
                c.V1 = 0x80100000 & 0xFFFFFFFF;
                c.V1 = (uint)(c.V1 + 25940);
                c.V1 = c.V0 + c.V1;
                c.V0 = (uint)((int)c.A2 << 2);
                c.At = 0x800B0000 & 0xFFFFFFFF;
                m.WriteU32((uint)(c.At - 23844), c.A2);
                c.At = 0x80100000 & 0xFFFFFFFF;
                c.At = c.At + c.V0;
                m.WriteU32((uint)(c.At + 25992), c.A0);
                // Zeroes from the highest word down: A1 counts 3, 2, 1, 0 and the loop stops at
                // -1. That is exactly four words, so index 0 clears 0x80106548 through 0x80106554.
                while (true)
                {
                    m.WriteU32((uint)(c.V1 + 0), 0);
                    c.A1 = c.A1 - 1;
                    if ((int)c.A1 < 0)
                    {
                        break;
                    }
                    c.V1 = c.V1 - 4;
                }
                c.V1 = c.V1 - 4;
            }
            else
            {
                m.WriteU32((uint)(c.SP + 16), c.RA);
                c.A0 = 0x800A0000 & 0xFFFFFFFF;
                c.A0 = c.A0 - 18304;
                c.RA = 0x800906B0;
                func_8001F130(c, m);
            }
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Calls the function on top of the stack with A0 pointing at its 16-byte slot. A nonzero
        /// return pops it by decrementing the index; zero leaves it on top to be called again on
        /// the next step. With a negative index nothing is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UserFuncExecute(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090704);
            c.V1 = 0x800B0000 & 0xFFFFFFFF;
            c.V1 = m.ReadU32((uint)(c.V1 - 23844));
            c.SP = c.SP - 24;
            if ((int)c.V1 < 0)
            {
                m.WriteU32((uint)(c.SP + 16), c.RA);
            }
            else
            {
                m.WriteU32((uint)(c.SP + 16), c.RA);
                c.V0 = (uint)((int)c.V1 << 2);
                c.V1 = (uint)((int)c.V1 << 4);
                c.A0 = 0x80100000 & 0xFFFFFFFF;
                c.A0 = (uint)(c.A0 + 25928);
                c.At = 0x80100000 & 0xFFFFFFFF;
                c.At = c.At + c.V0;
                c.V0 = m.ReadU32((uint)(c.At + 25992));
                c.A0 = c.V1 + c.A0;
                c.RA = 0x80090740;
                Dispatcher.Call(c, m, c.V0);
                if (c.V0 != 0)
                {
                    c.V0 = 0x800B0000 & 0xFFFFFFFF;
                    c.V0 = m.ReadU32((uint)(c.V0 - 23844));
                    c.V0 = c.V0 - 1;
                    c.At = 0x800B0000 & 0xFFFFFFFF;
                    m.WriteU32((uint)(c.At - 23844), c.V0);
                }
            }
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Returns the sign bit of the index: 1 when the stack is empty (-1 → 0xFFFFFFFF &gt;&gt;
        /// 31 = 1) and 0 while any function is pending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UserFuncComplete(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090770);
            c.V0 = 0x800B0000 & 0xFFFFFFFF;
            c.V0 = m.ReadU32((uint)(c.V0 - 23844));
            c.V0 = c.V0 >> 31;
        }

        /// <summary>
        /// Sets the word at 0x801065B8 to 1 and returns 0. The next five methods do the same for
        /// the following words, 0x801065BC through 0x801065CC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80090788(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80090788);
            c.V0 = 1;
            c.At = 0x80100000 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.At + 26040), c.V0);
            c.V0 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8009079C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009079C);
            c.V0 = 1;
            c.At = 0x80100000 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.At + 26044), c.V0);
            c.V0 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_800907B0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800907B0);
            c.V0 = 1;
            c.At = 0x80100000 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.At + 26048), c.V0);
            c.V0 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_800907C4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800907C4);
            c.V0 = 1;
            c.At = 0x80100000 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.At + 26052), c.V0);
            c.V0 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_800907D8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800907D8);
            c.V0 = 1;
            c.At = 0x80100000 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.At + 26056), c.V0);
            c.V0 = 0;
        }

        /// <summary>
        /// Last of the six flag setters; it writes 1 to 0x801065CC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_800907EC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800907EC);
            c.V0 = 1;
            c.At = 0x80100000 & 0xFFFFFFFF;
            m.WriteU32((uint)(c.At + 26060), c.V0);
            c.V0 = 0;
        }
    }
}
