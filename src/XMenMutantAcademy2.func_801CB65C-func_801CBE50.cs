/*
 * Runs a command slot that drives the MemCard routines, and supplies the helpers it uses. The word
 * at 0x801E0000 - 0x2888 holds a command number, with -1 meaning idle. For numbers 0 to 8,
 * func_801CB65C picks a MemCard call, keeps the result in the word at 0x801E0000 - 0x2880, then
 * spins until the slot reads -1 again; the case itself or ptr_801CB878 writes that -1, and
 * func_801CB89C registers ptr_801CB878 through MemCardCallback. A 28-byte block at 0x801F0000 +
 * 0x3D78 holds request fields, set by func_801CB94C or func_801CB9B0, and flags that a finished
 * command updates. Around this sit a directory-name search, a free-block count, a word checksum
 * for 0x900-byte buffers, a character-to-16-bit-code converter, and routines that set other
 * globals.
 */
using System;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // Range: 0x801CB65C to 0x801CB878
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CB65C(CpuContext c, IMemory m)
        {
            // Runs one step of the command slot. -1 only saves and restores RA; 0 to 8 pick a
            // MemCard call through the jump table at 0x801D0000 - 0x6F88. Values of 9 or more skip
            // the call but still run the common tail. Every call gets the word at 0x801F0000 +
            // 0x3D80 as A0.
            CallRing.Enter(0x801CB65C) /* before sp adjust */;
            // sp_decrement = 0X20
            c.SP -= 32;
            c.A0 = 0x801E0000;
            c.V1 = m.ReadU32(c.A0 - 0X2888);
            c.V0 = 0xFFFFFFFF;
            if (c.V1 == c.V0)
            {
                m.WriteU32(c.SP + 0X18, c.RA);
            }
            else
            {
                m.WriteU32(c.SP + 0X18, c.RA);
                c.V0 = m.ReadU32(c.A0 - 0X2888);
                // The compare is unsigned, so any value from 9 up, negatives other than -1
                // included, fails the range check and goes straight to the tail.
                c.V0 = (c.V0 < 9U) ? 1U : 0U;
                if (c.V0 == 0U)
                {
                    c.V0 = 0x801D0000;
                }
                else
                {
                    c.V0 = 0x801D0000;
                    c.V1 = m.ReadU32(c.A0 - 0X2888);
                    c.V0 = c.V0 - 0X6F88;
                    // Each table entry is a 4-byte code address; e.g. command 2 reads the word at
                    // 0x801D0000 - 0x6F88 + 8, and the switch matches that address to a case.
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = m.ReadU32(c.V1);
                    // The case labels are code addresses, not command numbers, so the table
                    // contents decide which command reaches which case, not the order written
                    // here.
                    switch (c.V0)
                    {
                        // The Exist and Accept cases keep no result and leave the slot alone, so
                        // the tail's wait can only end when ptr_801CB878 writes -1.
                        case 0x801CB6A8:
                            c.V0 = 0x801F0000;
                            c.A0 = m.ReadU32(c.V0 + 0X3D80);
                            c.RA = 0x801CB6B8;
                            XMenMutantAcademy2.MemCardExist(c, m);
                            break;
                        case 0x801CB6C0:
                            c.V0 = 0x801F0000;
                            c.A0 = m.ReadU32(c.V0 + 0X3D80);
                            c.RA = 0x801CB6D0;
                            XMenMutantAcademy2.MemCardAccept(c, m);
                            break;
                        // A1 points at 0x801D0000 - 0x6F90, A2 at the entry array at 0x801F0000 +
                        // 0x3D98 that func_801CBAA8 and func_801CBB88 walk in 40-byte steps, A3 at
                        // the entry count at 0x801F0000 + 0x3D94; the stack passes 0 and 15 as
                        // fifth and sixth arguments.
                        case 0x801CB6D8:
                            c.A1 = 0x801D0000;
                            c.A1 = c.A1 - 0X6F90;
                            c.A2 = 0x801F0000;
                            c.A2 = c.A2 + 0X3D98;
                            c.V0 = 0x801F0000;
                            c.A3 = 0x801F0000;
                            c.A3 = c.A3 + 0X3D94;
                            c.A0 = m.ReadU32(c.V0 + 0X3D80);
                            c.V0 = 0XF;
                            m.WriteU32(c.SP + 0X10, 0U);
                            m.WriteU32(c.SP + 0X14, c.V0);
                            c.RA = 0x801CB708;
                            XMenMutantAcademy2.MemCardGetDirentry(c, m);
                            c.V1 = 0x801E0000;
                            // The result goes to the result word and the slot goes to -1 at once,
                            // so the tail's wait loop exits at once.
                            m.WriteU32(c.V1 - 0X2880, c.V0);
                            c.V1 = 0x801E0000;
                            c.V0 = 0xFFFFFFFF;
                            m.WriteU32(c.V1 - 0X2888, c.V0);
                            break;
                        case 0x801CB710:
                            c.V0 = 0x801F0000;
                            c.A0 = m.ReadU32(c.V0 + 0X3D80);
                            c.RA = 0x801CB720;
                            XMenMutantAcademy2.MemCardFormat(c, m);
                            c.V1 = 0x801E0000;
                            m.WriteU32(c.V1 - 0X2880, c.V0);
                            c.V1 = 0x801E0000;
                            c.V0 = 0xFFFFFFFF;
                            m.WriteU32(c.V1 - 0X2888, c.V0);
                            break;
                        // Stores result 0 and idles the slot without calling anything.
                        case 0x801CB728:
                            c.V0 = 0x801E0000;
                            c.V1 = 0x801E0000;
                            m.WriteU32(c.V0 - 0X2880, 0U);
                            c.V0 = 0xFFFFFFFF;
                            m.WriteU32(c.V1 - 0X2888, c.V0);
                            break;
                        // The name argument comes from the five-pointer table at 0x801E0000 -
                        // 0x2860, indexed by the word at 0x801E0000 - 0x2868; e.g. index 2 reads
                        // the pointer at table + 8.
                        case 0x801CB73C:
                            c.V0 = 0x801F0000;
                            c.V1 = 0x801E0000;
                            c.A0 = m.ReadU32(c.V0 + 0X3D80);
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 - 0X2868);
                            c.V1 = c.V1 - 0X2860;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.A1 = m.ReadU32(c.V0);
                            c.A2 = 1U;
                            c.RA = 0x801CB768;
                            XMenMutantAcademy2.MemCardCreateFile(c, m);
                            c.V1 = 0x801E0000;
                            m.WriteU32(c.V1 - 0X2880, c.V0);
                            c.V1 = 0x801E0000;
                            c.V0 = 0xFFFFFFFF;
                            m.WriteU32(c.V1 - 0X2888, c.V0);
                            break;
                        // Indexes the name table with the word at 0x801E0000 - 0x2864, which
                        // func_801CBAA8 stores on a match, passes the buffer at 0x801E0000 -
                        // 0x284C and 0x900 as the stack argument, the length func_801CBA64
                        // checksums. Like Exist, it leaves the slot for ptr_801CB878.
                        case 0x801CB784:
                            c.A2 = 0x801E0000;
                            c.A2 = c.A2 - 0X284C;
                            c.A3 = 0U;
                            c.V0 = 0x801F0000;
                            c.V1 = 0x801E0000;
                            c.A0 = m.ReadU32(c.V0 + 0X3D80);
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 - 0X2864);
                            c.V1 = c.V1 - 0X2860;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.A1 = m.ReadU32(c.V0);
                            c.V0 = 0x900;
                            m.WriteU32(c.SP + 0X10, c.V0);
                            c.RA = 0x801CB7C0;
                            XMenMutantAcademy2.MemCardWriteFile(c, m);
                            break;
                        // Same call shape as the write case, with the buffer at 0x801F0000 +
                        // 0x3FF0 in A2.
                        case 0x801CB7C8:
                            c.A2 = 0x801F0000;
                            c.A2 = c.A2 + 0X3FF0;
                            c.A3 = 0U;
                            c.V0 = 0x801F0000;
                            c.V1 = 0x801E0000;
                            c.A0 = m.ReadU32(c.V0 + 0X3D80);
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 - 0X2864);
                            c.V1 = c.V1 - 0X2860;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.A1 = m.ReadU32(c.V0);
                            c.V0 = 0x900;
                            m.WriteU32(c.SP + 0X10, c.V0);
                            c.RA = 0x801CB804;
                            XMenMutantAcademy2.MemCardReadFile(c, m);
                            break;
                        // No call; goes straight to the tail.
                        case 0x801CB804:
                            break;
                        // Any other address goes to Dispatcher.Call with the table word, and the
                        // method returns at once, skipping the tail.
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
                // Sets the byte at block + 0x10 to 1 when the result word is 3 and never clears
                // it, since the OR keeps an earlier 1. Example: result 3 gives 3 ^ 3 = 0, below 1,
                // so 1 is ORed in; result 0 gives 3, so nothing changes.
                c.A0 = 0x801F0000;
                c.V0 = 0x801E0000;
                c.A0 = c.A0 + 0X3D78;
                c.V1 = m.ReadU32(c.V0 - 0X2880);
                c.V0 = m.ReadU8(c.A0 + 0X10);
                c.V1 = c.V1 ^ 0X3;
                c.V1 = (c.V1 < 1U) ? 1U : 0U;
                c.V0 = c.V0 | c.V1;
                m.WriteU8(c.A0 + 0X10, (byte)c.V0);
                c.A0 = 0x801E0000;
                c.V1 = m.ReadU32(c.A0 - 0X2888);
                c.V0 = 0xFFFFFFFF;
                // Busy-wait with no timeout: it ends only when the slot reads -1, and is skipped
                // when it already does.
                if (c.V1 == c.V0)
                {
                    c.V1 = c.V0;
                }
                else
                {
                    c.V1 = c.V0;
                    do
                    {
                        c.V0 = m.ReadU32(c.A0 - 0X2888);
                    } while (c.V0 != c.V1);
                }
                c.V0 = 0x801F0000;
                c.V0 = c.V0 + 0X3D78;
                // Clears the byte at 0x801E0000 - 0x287C and negates block + 4, so the 1 that
                // func_801CB94C or func_801CB9B0 store there becomes 0xFFFFFFFF once a command
                // finishes.
                c.V1 = m.ReadU32(c.V0 + 0X4);
                c.A0 = 0x801E0000;
                m.WriteU8(c.A0 - 0X287C, 0);
                c.V1 = 0 - c.V1;
                m.WriteU32(c.V0 + 0X4, c.V1);
            }
            // The idle path and the finished path both restore RA from the frame.
            c.RA = m.ReadU32(c.SP + 0X18);
            c.SP += 32;
            return;
            // function: 0x801CB65C
        }

        // Range: 0x801CB878 to 0x801CB89C
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801CB878(CpuContext c, IMemory m)
        {
            // Its address equals 0x801D0000 - 0x4788, the value func_801CB89C passes to
            // MemCardCallback. It stores A0 at 0x801E0000 - 0x2884 and A1 in the result word, and
            // writes -1 to the slot last; that write ends the wait loop in func_801CB65C.
            CallRing.Enter(0x801CB878);
            c.V0 = 0x801E0000;
            m.WriteU32(c.V0 - 0X2884, c.A0);
            c.V0 = 0x801E0000;
            c.V1 = 0x801E0000;
            m.WriteU32(c.V0 - 0X2880, c.A1);
            c.V0 = 0xFFFFFFFF;
            m.WriteU32(c.V1 - 0X2888, c.V0);
            return;
            // function: 0x801CB878
        }

        // Range: 0x801CB89C to 0x801CB94C
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CB89C(CpuContext c, IMemory m)
        {
            // Resets the command machine: idles the slot, zeroes both result words and the 28-byte
            // block, sets block + 8, registers ptr_801CB878, builds a 16-bit text string and sets
            // the flag byte via func_801CBA20.
            CallRing.Enter(0x801CB89C);
            c.SP = c.SP - 32;
            c.V0 = 0x801F0000;
            m.WriteU32(c.SP + 0X14, c.S1);
            c.S1 = c.V0 + 0X3D78;
            c.A0 = c.S1;
            c.A1 = 0;
            c.V0 = 0x801E0000;
            m.WriteU32(c.SP + 0X10, c.S0);
            // S0 keeps -1 both for the slot write and for the later compare with the word at
            // 0x800B0000 - 0x4CF8.
            c.S0 = 0xFFFFFFFF;
            m.WriteU32(c.V0 - 0X2888, c.S0);
            c.V0 = 0x801E0000;
            m.WriteU32(c.V0 - 0X2884, 0);
            c.V0 = 0x801E0000;
            m.WriteU32(c.SP + 0X18, c.RA);
            m.WriteU32(c.V0 - 0X2880, 0);
            // memset(block, 0, 0x1C): the fields at +0 through +0x18 all lie inside these 28
            // bytes.
            c.A2 = 0X1C;
            c.RA = 0x801CB8E0;
            XMenMutantAcademy2.memset(c, m);
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0X4CF8);
            // Same rule as func_801CB94C: block + 8 becomes word × 16 plus the value at block +
            // 0xC, or that value × 16 when the word is -1. memset just cleared + 0xC, so this
            // yields word × 16 or 0; e.g. word 1 gives 16.
            if (c.V0 == c.S0)
            {
                c.V0 = m.ReadU32(c.S1 + 0XC);
                c.V0 = c.V0 << 4;
            }
            else
            {
                c.V1 = m.ReadU32(c.S1 + 0XC);
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
            }
            m.WriteU32(c.S1 + 0X8, c.V0);
            c.A0 = 0x801D0000;
            c.A0 = c.A0 - 0X4788;
            c.RA = 0x801CB91C;
            XMenMutantAcademy2.MemCardCallback(c, m);
            // Converts the byte string at 0x801D0000 - 0x6F64 to 16-bit codes written from
            // 0x801E0000 - 0x2848, with no terminator added.
            c.A0 = 0x801E0000;
            c.A0 = c.A0 - 0X2848;
            c.A1 = 0x801D0000;
            c.A1 = c.A1 - 0X6F64;
            c.RA = 0x801CB930;
            XMenMutantAcademy2.func_801CBCEC(c, m);
            c.RA = 0x801CB938;
            XMenMutantAcademy2.func_801CBA20(c, m);
            c.RA = m.ReadU32(c.SP + 0X18);
            c.S1 = m.ReadU32(c.SP + 0X14);
            c.S0 = m.ReadU32(c.SP + 0X10);
            c.SP += 32;
            return;
            // function: 0x801CB89C
        }

        // Range: 0x801CB94C to 0x801CB9B0
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CB94C(CpuContext c, IMemory m)
        {
            // Prepares a mode-1 request: +0 = 1, +4 = 1, bytes +0x10, +0x11, +0x12 = 0, +0x14 =
            // A1, +0x18 = A2. Only when A0 is not -1 are +0xC and +8 rewritten; A0 = -1 keeps the
            // earlier values.
            CallRing.Enter(0x801CB94C);
            c.V1 = 0x801F0000;
            c.A3 = c.V1 + 0X3D78;
            c.V0 = 1U;
            m.WriteU32(c.A3 + 0X4, c.V0);
            m.WriteU32(c.V1 + 0X3D78, c.V0);
            c.V1 = 0xFFFFFFFF;
            if (c.A0 == c.V1)
            {
                c.V0 = 0x800B0000;
            }
            else
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 0X4CF8);
                // With the word at 0x800B0000 - 0x4CF8 set, +8 = word × 16 + A0; with it at -1, +8
                // = A0 × 16. Examples: word 2, A0 1 gives 33; word -1, A0 1 gives 16.
                if (c.V0 != c.V1)
                {
                    m.WriteU32(c.A3 + 0XC, c.A0);
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.A0;
                }
                else
                {
                    m.WriteU32(c.A3 + 0XC, c.A0);
                    c.V0 = c.A0 << 4;
                }
                m.WriteU32(c.A3 + 0X8, c.V0);
            }
            c.V0 = 0x801F0000;
            c.V0 = c.V0 + 0X3D78;
            m.WriteU8(c.V0 + 0X11, (byte)0);
            m.WriteU8(c.V0 + 0X12, (byte)0);
            m.WriteU32(c.V0 + 0X14, c.A1);
            m.WriteU32(c.V0 + 0X18, c.A2);
            m.WriteU8(c.V0 + 0X10, (byte)0);
            return;
            // function: 0x801CB94C
        }

        // Range: 0x801CB9B0 to 0x801CBA20
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CB9B0(CpuContext c, IMemory m)
        {
            // Same as func_801CB94C, but writes 2 to block + 0 and takes one more argument: A1 is
            // split into bits, bit 1 to byte +0x11 (0 or 2, not 0 or 1) and bit 0 to byte +0x12,
            // while A2 and A3 go to +0x14 and +0x18. Example: A1 = 3 stores 2 and 1.
            CallRing.Enter(0x801CB9B0);
            c.V0 = 0x801F0000;
            c.T0 = c.V0 + 0X3D78;
            c.V1 = 1U;
            m.WriteU32(c.T0 + 0X4, c.V1);
            c.V1 = 2U;
            m.WriteU32(c.V0 + 0X3D78, c.V1);
            c.V1 = 0xFFFFFFFF;
            if (c.A0 == c.V1)
            {
                c.V0 = 0x800B0000;
            }
            else
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 0X4CF8);
                if (c.V0 != c.V1)
                {
                    m.WriteU32(c.T0 + 0XC, c.A0);
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.A0;
                }
                else
                {
                    m.WriteU32(c.T0 + 0XC, c.A0);
                    c.V0 = c.A0 << 4;
                }
                m.WriteU32(c.T0 + 0X8, c.V0);
            }
            c.V0 = 0x801F0000;
            c.V0 = c.V0 + 0X3D78;
            c.V1 = c.A1 & 2;
            m.WriteU8(c.V0 + 0X11, (byte)c.V1);
            c.V1 = c.A1 & 1;
            m.WriteU8(c.V0 + 0X12, (byte)c.V1);
            m.WriteU32(c.V0 + 0X14, c.A2);
            m.WriteU32(c.V0 + 0X18, c.A3);
            m.WriteU8(c.V0 + 0X10, (byte)0);
            return;
            // function: 0x801CB9B0
        }

        // Range: 0x801CBA20 to 0x801CBA30
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CBA20(CpuContext c, IMemory m)
        {
            // Sets the byte at 0x801E0000 - 0x288C to 1; func_801CB89C calls it last.
            CallRing.Enter(0x801CBA20);
            c.V1 = 0x801E0000;
            c.V0 = 1U;
            m.WriteU8(c.V1 - 0X288C, (byte)c.V0);
            return;
            // function: 0x801CBA20
        }

        // Range: 0x801CBA30 to 0x801CBA64
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CBA30(CpuContext c, IMemory m)
        {
            // Checksums 32-bit words from A0 into V0, starting from 0 and taking v = (v ^ w) + w
            // for each word. The count is A1 shifted right arithmetically by 2, so 1 to 3 leftover
            // bytes are ignored, and an A1 below 4, negative included, returns 0. Example: words
            // 1, 2 give (0 ^ 1) + 1 = 2, then (2 ^ 2) + 2 = 2.
            CallRing.Enter(0x801CBA30);
            c.A2 = 0;
            c.A1 = (uint)((int)c.A1 >> 2);
            if ((int)c.A1 <= 0)
            {
                c.V1 = c.A2;
            }
            else
            {
                c.V1 = c.A2;
                while (true)
                {
                    c.V0 = m.ReadU32(c.A0);
                    c.A2 = c.A2 + 1;
                    c.V1 = c.V1 ^ c.V0;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = ((int)c.A2 < (int)c.A1) ? 1U : 0U;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    // A0 moves on only when another word follows; the step after the loop leaves
                    // it one word past the last word read.
                    c.A0 = c.A0 + 4;
                }
                c.A0 = c.A0 + 4;
            }
            c.V0 = c.V1;
            return;
            // function: 0x801CBA30
        }

        // Range: 0x801CBA64 to 0x801CBAA8
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CBA64(CpuContext c, IMemory m)
        {
            // Checks and stamps a 0x900-byte buffer at A0 whose checksum word sits at +0x200. The
            // stored value is saved and the slot zeroed so it doesn't feed the sum. The
            // func_801CBA30 sum over 576 words is written back, and V0 is 1 if it matches the
            // saved value, else 0. The buffer keeps the fresh checksum even on a mismatch.
            CallRing.Enter(0x801CBA64);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 0X10, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0X18, c.RA);
            m.WriteU32(c.SP + 0X14, c.S1);
            c.S1 = m.ReadU32(c.S0 + 0X200);
            c.A1 = 0X900;
            m.WriteU32(c.S0 + 0X200, 0);
            c.RA = 0x801CBA88;
            XMenMutantAcademy2.func_801CBA30(c, m);
            m.WriteU32(c.S0 + 0X200, c.V0);
            c.RA = m.ReadU32(c.SP + 0X18);
            c.S0 = m.ReadU32(c.SP + 0X10);
            // XOR is zero only when the values are equal, and unsigned < 1 turns that into 1; e.g.
            // saved 5, new 5 gives 0, then 1.
            c.S1 = c.S1 ^ c.V0;
            c.V0 = (c.S1 < 1U) ? 1U : 0U;
            c.S1 = m.ReadU32(c.SP + 0X14);
            c.SP += 32;
            return;
            // function: 0x801CBA64
        }

        // Range: 0x801CBAA8 to 0x801CBB88
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CBAA8(CpuContext c, IMemory m)
        {
            // Searches the directory entries from the MemCardGetDirentry case for a name in the
            // five-pointer table at 0x801E0000 - 0x2860. A0 = 0 compares 16 bytes with strncmp;
            // any other value compares 20. The first entry matching any name wins: its name index
            // goes to 0x801E0000 - 0x2864 and the entry index is returned in V0. With no match, or
            // a count of zero or less, V0 is -1 and the index word is untouched.
            CallRing.Enter(0x801CBAA8);
            bool found = false;
            c.SP = c.SP - 56;
            m.WriteU32(c.SP + 0X24, c.S5);
            c.S5 = 0X10;
            c.V0 = 0x801F0000;
            m.WriteU32(c.SP + 0X28, c.S6);
            // S6 is the entry count at 0x801F0000 + 0x3D94 and S7 the array at + 0x3D98; entry k's
            // name starts at S7 + 40 × k, offset kept in S4.
            c.S6 = m.ReadU32(c.V0 + 0X3D94);
            c.V0 = 0x801F0000;
            m.WriteU32(c.SP + 0X2C, c.S7);
            c.S7 = c.V0 + 0X3D98;
            m.WriteU32(c.SP + 0X34, c.RA);
            m.WriteU32(c.SP + 0X30, c.FP);
            m.WriteU32(c.SP + 0X20, c.S4);
            m.WriteU32(c.SP + 0X1C, c.S3);
            m.WriteU32(c.SP + 0X18, c.S2);
            m.WriteU32(c.SP + 0X14, c.S1);
            if (c.A0 == 0)
            {
                m.WriteU32(c.SP + 0X10, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 0X10, c.S0);
                c.S5 = 0X14;
            }
            if ((int)c.S6 <= 0)
            {
                c.S2 = 0;
            }
            else
            {
                c.S2 = 0;
                c.V0 = 0x801E0000;
                c.FP = c.V0 - 0X2860;
                c.S4 = c.S2;
                while (true)
                {
                    c.S1 = 0;
                    c.S3 = c.S4;
                    // S0 restarts at the table base for each entry, so all five names are tried
                    // per entry and the later S0 step is overwritten.
                    c.S0 = c.FP;
                    while (true)
                    {
                        c.A0 = c.S7 + c.S3;
                        c.A1 = m.ReadU32(c.S0);
                        c.A2 = c.S5;
                        c.RA = 0x801CBB20;
                        XMenMutantAcademy2.strncmp(c, m);
                        if (c.V0 != 0)
                        {
                            c.V0 = 0x801E0000;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                            // Entries form the outer loop, so if entry 0 matches name 3 and entry
                            // 1 matches name 0, the result is entry 0 with stored index 3.
                            m.WriteU32(c.V0 - 0X2864, c.S1);
                            c.V0 = c.S2;
                            found = true;
                            break;
                        }
                        c.S1 = c.S1 + 1;
                        c.V0 = ((int)c.S1 < 5) ? 1U : 0U;
                        if (c.V0 == 0)
                        {
                            break;
                        }
                        c.S0 = c.S0 + 4;
                    }
                    if (found)
                    {
                        break;
                    }
                    c.S0 = c.S0 + 4;
                    c.S2 = c.S2 + 1;
                    c.V0 = ((int)c.S2 < (int)c.S6) ? 1U : 0U;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.S4 = c.S4 + 40;
                }
                if (!found)
                {
                    c.S4 = c.S4 + 40;
                }
            }
            // found is still false only when both loops ran out.
            if (!found)
            {
                c.V0 = 0xFFFFFFFF;
            }
            c.RA = m.ReadU32(c.SP + 0X34);
            c.FP = m.ReadU32(c.SP + 0X30);
            c.S7 = m.ReadU32(c.SP + 0X2C);
            c.S6 = m.ReadU32(c.SP + 0X28);
            c.S5 = m.ReadU32(c.SP + 0X24);
            c.S4 = m.ReadU32(c.SP + 0X20);
            c.S3 = m.ReadU32(c.SP + 0X1C);
            c.S2 = m.ReadU32(c.SP + 0X18);
            c.S1 = m.ReadU32(c.SP + 0X14);
            c.S0 = m.ReadU32(c.SP + 0X10);
            c.SP += 56;
            return;
            // function: 0x801CBAA8
        }

        // Range: 0x801CBB88 to 0x801CBBD0
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CBB88(CpuContext c, IMemory m)
        {
            // Returns 15 minus the sum of the words at +0x18 of all directory entries, shifted
            // right arithmetically by 13. The sum is shifted once, not per entry. Example: 8192
            // and 16384 sum to 24576, >> 13 gives 3, result 12; no entries give 15.
            CallRing.Enter(0x801CBB88);
            c.A1 = 0;
            c.V1 = c.A1;
            c.V0 = 0x801F0000;
            c.A2 = m.ReadU32(c.V0 + 0X3D94);
            c.V0 = 0x801F0000;
            if ((int)c.A2 <= 0)
            {
                c.V0 = c.V0 + 0X3D98;
            }
            else
            {
                c.V0 = c.V0 + 0X3D98;
                c.A0 = c.V0;
                while (true)
                {
                    c.V0 = m.ReadU32(c.A0 + 0X18);
                    c.A1 = c.A1 + 1;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = ((int)c.A1 < (int)c.A2) ? 1U : 0U;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.A0 = c.A0 + 0X28;
                }
                c.A0 = c.A0 + 0X28;
            }
            c.V1 = (uint)((int)c.V1 >> 13);
            c.V0 = 0XF;
            c.V0 = c.V0 - c.V1;
            return;
            // function: 0x801CBB88
        }

        // Range: 0x801CBBD0 to 0x801CBCEC
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CBBD0(CpuContext c, IMemory m)
        {
            // Maps the low byte of A0 to a byte-swapped 16-bit code in V0. A1 picks a punctuation
            // group and V1 a digit or letter range.
            CallRing.Enter(0x801CBBD0);
            c.V1 = 0;
            c.A1 = c.V1;
            c.V0 = c.A0 - 0X20;
            c.V0 = c.V0 & 0xFF;
            c.V0 = (c.V0 < 0X10) ? 1U : 0U;
            // Punctuation uses one halfword table at 0x801E0000 - 0x1F40, indexed by character -
            // (A1 + 0x1F). 0x20-0x2F give 0-15, 0x3A-0x40 (A1 0xB) 16-22, 0x5B-0x60 (A1 0x25)
            // 23-28, and 0x7B-0x7E (A1 0x3F) 29-32. Example: 0x3A - 0x2A = 16.
            if (c.V0 != 0)
            {
                c.A2 = c.A0;
                c.A1 = 1;
            }
            else
            {
                c.A2 = c.A0;
                c.V0 = c.A0 - 0X30;
                c.V0 = c.V0 & 0xFF;
                c.V0 = (c.V0 < 0XA) ? 1U : 0U;
                // Digits leave A1 and V1 at 0; uppercase sets V1 = 1 and lowercase V1 = 2, picking
                // one of three 4-byte entries.
                if (c.V0 != 0)
                {
                    c.V0 = c.A0 - 0X3A;
                }
                else
                {
                    c.V0 = c.A0 - 0X3A;
                    c.V0 = c.V0 & 0xFF;
                    c.V0 = (c.V0 < 0X7) ? 1U : 0U;
                    if (c.V0 != 0)
                    {
                        c.V0 = c.A0 - 0X41;
                        c.A1 = 0XB;
                    }
                    else
                    {
                        c.V0 = c.A0 - 0X41;
                        c.V0 = c.V0 & 0xFF;
                        c.V0 = (c.V0 < 0X1A) ? 1U : 0U;
                        if (c.V0 != 0)
                        {
                            c.V0 = c.A0 - 0X5B;
                            c.V1 = 1;
                        }
                        else
                        {
                            c.V0 = c.A0 - 0X5B;
                            c.V0 = c.V0 & 0xFF;
                            c.V0 = (c.V0 < 0X6) ? 1U : 0U;
                            if (c.V0 != 0)
                            {
                                c.V0 = c.A0 - 0X61;
                                c.A1 = 0X25;
                            }
                            else
                            {
                                c.V0 = c.A0 - 0X61;
                                c.V0 = c.V0 & 0xFF;
                                c.V0 = (c.V0 < 0X1A) ? 1U : 0U;
                                if (c.V0 != 0)
                                {
                                    c.V0 = c.A0 - 0X7B;
                                    c.V1 = 2;
                                }
                                else
                                {
                                    c.V0 = c.A0 - 0X7B;
                                    c.V0 = c.V0 & 0xFF;
                                    c.V0 = (c.V0 < 0X4) ? 1U : 0U;
                                    if (c.V0 != 0)
                                    {
                                        c.A1 = 0X3F;
                                    }
                                    else
                                    {
                                        // Bytes below 0x20 or above 0x7E return 0 directly,
                                        // skipping the swap.
                                        c.A1 = 0X3F;
                                        c.V0 = 0;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            c.A0 = c.A1 & 0xFF;
            // A1 = 0 marks a digit or letter: the entry at 0x801E0000 - 0x1F4C + V1 × 4 holds a
            // base halfword and a subtrahend halfword, and the code is base + character -
            // subtrahend, cut to 16 bits. The three entries end at 0x801E0000 - 0x1F40, where the
            // punctuation table begins.
            if (c.A0 == 0)
            {
                c.A0 = c.A0 + 0X1F;
                c.V0 = 0x801E0000;
                c.V0 = c.V0 - 0X1F4C;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.A0 = c.A2 & 0xFF;
                c.V0 = m.ReadU16(c.V1);
                c.V1 = m.ReadU16(c.V1 + 0X2);
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V0 - c.V1;
                c.V0 = c.V1 & 0xFFFF;
            }
            else
            {
                c.A0 = c.A0 + 0X1F;
                c.V0 = 0x801E0000;
                c.V0 = c.V0 - 0X1F40;
                c.V1 = c.A2 & 0xFF;
                c.V1 = c.V1 - c.A0;
                c.V1 = c.V1 << 1;
                c.V1 = c.V1 + c.V0;
                c.V1 = m.ReadU16(c.V1);
                c.V0 = c.V1 & 0xFFFF;
            }
            // Swaps the two bytes, e.g. 0x1234 becomes 0x3412; bits shifted above 16 are masked
            // off.
            c.V0 = c.V0 >> 8;
            c.V1 = c.V1 << 8;
            c.V1 = c.V0 | c.V1;
            c.V0 = c.V1 & 0xFFFF;
            return;
            // function: 0x801CBBD0
        }

        // Range: 0x801CBCEC to 0x801CBD5C
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CBCEC(CpuContext c, IMemory m)
        {
            // Converts the byte string at A1 to 16-bit codes via func_801CBBD0, one halfword per
            // character from A0 upward. strlen sets the count, so an empty string writes nothing,
            // no terminating halfword is added, and A0 needs 2 × length bytes.
            CallRing.Enter(0x801CBCEC);
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 0X14, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 0X1C, c.S3);
            c.S3 = c.A1;
            c.A0 = c.S3;
            m.WriteU32(c.SP + 0X20, c.RA);
            m.WriteU32(c.SP + 0X18, c.S2);
            m.WriteU32(c.SP + 0X10, c.S0);
            c.RA = 0x801CBD14;
            XMenMutantAcademy2.strlen(c, m);
            c.S2 = c.V0;
            if ((int)c.S2 <= 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                while (true)
                {
                    c.V0 = c.S3 + c.S0;
                    c.A0 = m.ReadU8(c.V0);
                    c.S0 = c.S0 + 1;
                    c.RA = 0x801CBD30;
                    XMenMutantAcademy2.func_801CBBD0(c, m);
                    m.WriteU16(c.S1, (ushort)c.V0);
                    c.V0 = ((int)c.S0 < (int)c.S2) ? 1U : 0U;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.S1 = c.S1 + 2;
                }
                c.S1 = c.S1 + 2;
            }
            c.RA = m.ReadU32(c.SP + 0X20);
            c.S3 = m.ReadU32(c.SP + 0X1C);
            c.S2 = m.ReadU32(c.SP + 0X18);
            c.S1 = m.ReadU32(c.SP + 0X14);
            c.S0 = m.ReadU32(c.SP + 0X10);
            c.SP += 40;
            return;
            // function: 0x801CBCEC
        }

        // Range: 0x801CBD5C to 0x801CBDA0
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CBD5C(CpuContext c, IMemory m)
        {
            // Calls func_801CCB60 with A0 = 0x80150000, A1 = 0x7F800, A2 = the caller's A0 and A3
            // = the word at 0x800E0000 - 0x13C4. Then it zeroes the word at 0x800B0000 - 0x56F8
            // and stores 3 at 0x800B0000 - 0x52E0.
            CallRing.Enter(0x801CBD5C);
            c.SP = c.SP - 24;
            c.A2 = c.A0;
            // 0x70000 | 0xF800 builds 0x7F800.
            c.A1 = 0X70000;
            c.A1 = c.A1 | 0XF800;
            m.WriteU32(c.SP + 0X10, c.RA);
            c.V0 = 0x800E0000;
            c.A3 = m.ReadU32(c.V0 - 0X13C4);
            c.A0 = 0x80150000;
            c.RA = 0x801CBD80;
            XMenMutantAcademy2.func_801CCB60(c, m);
            c.V0 = 0x800B0000;
            c.RA = m.ReadU32(c.SP + 0X10);
            c.V1 = 0x800B0000;
            m.WriteU32(c.V0 - 0X56F8, 0);
            c.V0 = 3U;
            m.WriteU32(c.V1 - 0X52E0, c.V0);
            c.SP += 24;
            return;
            // function: 0x801CBD5C
        }

        // Range: 0x801CBDA0 to 0x801CBE50
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CBDA0(CpuContext c, IMemory m)
        {
            // Sets the word at 0x800B0000 - 0x5818, runs func_8001F130 on two pointers, then calls
            // func_801CBD5C with A0 = 0, 1, 2 in order. Before the second and third calls it
            // checks the word at 0x801F0000 + 0x4998 and stops once that word is negative.
            CallRing.Enter(0x801CBDA0);
            c.SP = c.SP - 24;
            c.V0 = 0x800E0000;
            c.V1 = c.V0 - 0X1400;
            m.WriteU32(c.SP + 0X14, c.RA);
            m.WriteU32(c.SP + 0X10, c.S0);
            c.V0 = m.ReadU32(c.V1 + 0X38);
            if (c.V0 != 0)
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V1 + 0X10);
                c.A0 = 0x800B0000;
                // ((v << 1) + v) << 2 + v is 13v; e.g. v = 5 stores 65. This runs only when the
                // word at base + 0x38 is nonzero; otherwise 0 is stored.
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.A0 - 0X5818, c.V1);
            }
            else
            {
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 0X5818, 0);
            }
            c.A0 = 0x801D0000;
            c.A0 = c.A0 - 0X6EE8;
            c.RA = 0x801CBDF4;
            XMenMutantAcademy2.func_8001F130(c, m);
            c.A0 = 0x801D0000;
            c.A0 = c.A0 - 0X6ED0;
            // Only this second call sets A1 explicitly, to 0; the first passes A1 as it was on
            // entry.
            c.A1 = 0;
            c.RA = 0x801CBE04;
            XMenMutantAcademy2.func_8001F130(c, m);
            c.A0 = 0;
            c.RA = 0x801CBE0C;
            XMenMutantAcademy2.func_801CBD5C(c, m);
            c.S0 = 0x801F0000;
            c.V0 = m.ReadU32(c.S0 + 0X4998);
            if ((int)c.V0 >= 0)
            {
                c.A0 = 1U;
                c.RA = 0x801CBE28;
                XMenMutantAcademy2.func_801CBD5C(c, m);
                // The word is read again after the second call, so its value then decides the
                // third call.
                c.V0 = m.ReadU32(c.S0 + 0X4998);
                if ((int)c.V0 >= 0)
                {
                    c.A0 = 2U;
                    c.RA = 0x801CBE40;
                    XMenMutantAcademy2.func_801CBD5C(c, m);
                }
            }
            c.RA = m.ReadU32(c.SP + 0X14);
            c.S0 = m.ReadU32(c.SP + 0X10);
            c.SP += 24;
            return;
            // function: 0x801CBDA0
        }

        // Range: 0x801CBE50 to 0x801CBE7C
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801CBE50(CpuContext c, IMemory m)
        {
            // Returns A0 cut to 16 bits, scaled by 3/2 when the halfword at 0x801F0000 + 0x48F0 is
            // nonzero, and unchanged when it is zero.
            CallRing.Enter(0x801CBE50);
            c.V0 = 0x801F0000;
            c.V0 = (uint)m.ReadU16(c.V0 + 0X48F0);
            if (c.V0 != 0)
            {
                c.V1 = c.A0 & 0xFFFF;
            }
            else
            {
                c.V1 = c.A0 & 0xFFFF;
                c.V0 = c.A0 & 0xFFFF;
                return;
            }
            // Computes 3v, shifts right by 1 and masks: 100 gives 150, 101 gives 303 >> 1 = 151.
            // Results above 16 bits wrap; e.g. 0xFFFF gives 0x17FFE, masked to 0x7FFE.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = (uint)((int)c.V0 >> 1);
            c.V0 = c.V0 & 0xFFFF;
            return;
            // function: 0x801CBE50
        }
    }
}
