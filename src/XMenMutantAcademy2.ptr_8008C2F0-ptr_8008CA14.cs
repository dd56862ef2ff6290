#pragma warning disable CS0219, CS8981, CS1591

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
        /// Starts the interrupt system. The state block is at 0x800B0000-0x70D4 = 0x800A8F2C, with
        /// a started flag at +0. Returns the state address in V0, or 0 if the system was already
        /// started.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008C2F0(CpuContext c, IMemory m) { CallRing.Enter(2148057840u);
            c.SP = unchecked(c.SP - 24u);
            m.WriteU32(unchecked(c.SP + 16), c.S0);
            /* lui $s0 */ c.S0 = 2148204544u;
            /* addiu $s0, $s0, -0x70d4 */ c.S0 = unchecked(c.S0 - 28884u);
            m.WriteU32(unchecked(c.SP + 20), c.RA);
            /* lhu $v0, 0x0($s0) */ c.V0 = m.ReadU16(c.S0);
            // A nonzero started flag means this has already run, so nothing is touched again.
            if (c.V0 != 0u) {
                c.V0 = 0u;
            } else {
                /* addu $v0, $zero, $zero */ c.V0 = 0u;
                // The 16-bit register at *[base-24644] (the mask) is cleared, read back, and that
                // value is written to the register at *[base-24648] (the status). Both pointers
                // are reread from memory on each access, never cached.
                c.V1 = 2148204544u;
                c.V1 = m.ReadU32(unchecked(c.V1 - 24648u));
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(unchecked(c.V0 - 24644u));
                /* lui $a1, 0x3333 */ c.A1 = 858980352u;
                /* sh $zero, 0x0($v0) */ m.WriteU16(c.V0, (ushort)0u);
                /* lhu $v0, 0x0($v0) */ c.V0 = m.ReadU16(c.V0);
                /* ori $a1, $a1, 0x3333 */ c.A1 = c.A1 | 13107u;
                /* sh $v0, 0x0($v1) */ m.WriteU16(c.V1, (ushort)c.V0);
                // The 1050-word (4200-byte) clear of the state block must come before setjmp,
                // because setjmp writes the jump buffer at state+0x38 and a later clear would wipe
                // it.
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(unchecked(c.V0 - 24640u));
                /* addu $a0, $zero, $s0 */ c.A0 = c.S0;
                /* sw $a1, 0x0($v0) */ m.WriteU32(c.V0, c.A1);
                /* addiu $a1, $zero, 0x41a */ c.A1 = 1050u;
                /* jal 0x8008C7F8 */
                /* R_MIPS_JAL */ c.RA = 2148057936u; func_8008C7F8(c, m);
                /* addiu $a0, $s0, 0x38 */ c.A0 = unchecked(c.S0 + 56u);
                /* R_MIPS_JAL */ c.RA = 2148057944u; setjmp(c, m);
                // The setjmp shown always leaves 0 in V0. The handler runs from here only on a
                // nonzero return.
                if (c.V0 != 0u) {
                    c.RA = 2148057960u; func_8008C3C8(c, m);
                }
                // S0 = state+60, the SP slot of the jump buffer (buffer at +56, SP at +4). The
                // stored SP is state+60+4060 = state+4120, inside the 4200 bytes cleared above.
                // The started flag is then set through S0-60, before the VSync and DMA setup runs.
                c.S0 = 2148204544u;
                c.S0 = unchecked(c.S0 - 28824u);
                /* addiu $a0, $s0, -0x4 */ c.A0 = unchecked(c.S0 - 4u);
                /* addiu $v0, $s0, 0xfdc */ c.V0 = unchecked(c.S0 + 4060u);
                /* sw $v0, 0x0($s0) */ m.WriteU32(c.S0, c.V0);
                /* R_MIPS_JAL */ c.RA = 2148057984u; HookEntryInt(c, m);
                /* addiu $v0, $zero, 0x1 */ c.V0 = 1u;
                /* sh $v0, -0x3c($s0) */ m.WriteU16(unchecked(c.S0 - 60u), (ushort)c.V0);
                /* R_MIPS_JAL */ c.RA = 2148057996u; startIntrVSync(c, m);
                // startIntrVSync returns the address of ptr_8008C96C in V0, and it is stored at
                // word +20 of the table whose address is at base-24652.
                c.V1 = 2148204544u;
                c.V1 = m.ReadU32(unchecked(c.V1 - 24652u));
                /* sw $v0, 0x14($v1) */ m.WriteU32(unchecked(c.V1 + 20), c.V0);
                /* R_MIPS_JAL */ c.RA = 2148058012u; startIntrDMA(c, m);
                // startIntrDMA's V0 goes to word +4 of the same table.
                c.A0 = 2148204544u;
                c.A0 = m.ReadU32(unchecked(c.A0 - 24652u));
                /* sw $v0, 0x4($a0) */ m.WriteU32(unchecked(c.A0 + 4u), c.V0);
                /* R_MIPS_JAL */ c.RA = 2148058028u; _96_remove(c, m);
                /* addiu $s0, $s0, -0x3c */ c.S0 = unchecked(c.S0 - 60u);
                /* R_MIPS_JAL */ c.RA = 2148058036u; ExitCriticalSection(c, m);
                // The critical section is exited only on this path, and the state address is
                // returned as the success value.
                c.V0 = c.S0;
            }
            c.RA = m.ReadU32(unchecked(c.SP + 20));
            /* lw $s0, 0x10($sp) */ c.S0 = m.ReadU32(unchecked(c.SP + 16));
            /* addiu $sp, $sp, 0x18 */ c.SP = unchecked(c.SP + 24u);
            return;
        }

        /// <summary>
        /// The second return of the setjmp in ptr_8008C2F0: the kernel leaves each interrupt here,
        /// through the jump buffer given to HookEntryInt, with V0 = 1, which runs the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008C358(CpuContext c, IMemory m) { CallRing.Enter(2148057944u);
            if (c.V0 != 0u) {
                c.RA = 2148057960u; func_8008C3C8(c, m);
            }
        }

        /// <summary>
        /// Interrupt handler. It runs the callbacks for pending sources until none remain, then
        /// returns through ReturnFromException. The in-handler flag at state+2 is set on entry and
        /// cleared at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8008C3C8(CpuContext c, IMemory m) { CallRing.Enter(2148058056u);
            c.SP = unchecked(c.SP - 40u);
            m.WriteU32(unchecked(c.SP + 20), c.S1);
            c.S1 = 2148204544u;
            /* addiu $s1, $s1, -0x70d4 */ c.S1 = unchecked(c.S1 - 28884u);
            m.WriteU32(unchecked(c.SP + 36), c.RA);
            m.WriteU32(unchecked(c.SP + 32), c.S4);
            m.WriteU32(unchecked(c.SP + 28), c.S3);
            m.WriteU32(unchecked(c.SP + 24), c.S2);
            m.WriteU32(unchecked(c.SP + 16), c.S0);
            /* lhu $v0, 0x0($s1) */ c.V0 = m.ReadU16(c.S1);
            // When the started flag is clear, the status register value is passed to func_8001F130
            // before ReturnFromException.
            if (c.V0 == 0u) {
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(unchecked(c.V0 - 24648u));
                /* lui $a0, 0x8009 */ c.A0 = 2148139008u;
                /* lhu $a1, 0x0($v0) */ c.A1 = m.ReadU16(c.V0);
                c.A0 = unchecked(c.A0 - 19084u);
                /* R_MIPS_JAL */ c.RA = 2148058136u; func_8001F130(c, m);
                /* R_MIPS_JAL */ c.RA = 2148058144u; ReturnFromException(c, m);
            }
            // Pending = status & mask & enabled set (u16 at state+48). Example: 0x0005 runs the
            // callbacks at state+4 and state+12.
            c.A0 = 2148204544u;
            c.A0 = m.ReadU32(unchecked(c.A0 - 24648u));
            /* lhu $v1, 0x30($s1) */ c.V1 = m.ReadU16(unchecked(c.S1 + 48u));
            /* addiu $v0, $zero, 0x1 */ c.V0 = 1u;
            /* sh $v0, 0x2($s1) */ m.WriteU16(unchecked(c.S1 + 2u), (ushort)c.V0);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 24644u));
            /* lhu $a0, 0x0($a0) */ c.A0 = m.ReadU16(c.A0);
            /* lhu $v0, 0x0($v0) */ c.V0 = m.ReadU16(c.V0);
            /* and $v1, $v1, $a0 */ c.V1 = c.V1 & c.A0;
            /* and $v0, $v0, $v1 */ c.V0 = c.V0 & c.V1;
            // With nothing pending, the dispatch loop is skipped entirely.
            if (c.V0 == 0u) {
                c.S0 = c.V0;
            } else {
                c.S0 = c.V0;
                /* addiu $s3, $zero, 0x1 */ c.S3 = 1u;
                /* addiu $s4, $s1, 0x4 */ c.S4 = unchecked(c.S1 + 4u);
                while (true) {
                    if (c.S0 == 0u) {
                        c.S1 = 0u;
                    } else {
                        /* addu $s1, $zero, $zero */ c.S1 = 0u;
                        /* addu $s2, $zero, $s4 */ c.S2 = c.S4;
                        // Only bits 0..10 are visited, giving 11 callback slots at state+4 +
                        // bit*4. The scan stops early once the remaining bits are all zero.
                        bool outOfRange = false;
                        while (true) {
                            /* slti $v0, $s1, 0xb */ c.V0 = (uint)((int)c.S1 < 11 ? 1 : 0);
                            if (c.V0 == 0u) { c.V0 = c.S0 & 1u; outOfRange = true; break; }
                            /* andi $v0, $s0, 0x1 */ c.V0 = c.S0 & 1u;
                            if (c.V0 == 0u) {
                                c.V0 = c.S3 << ((int)c.S1 & 31);
                            } else {
                                /* sllv $v0, $s3, $s1 */ c.V0 = c.S3 << ((int)c.S1 & 31);
                                // Each source is acknowledged by writing ~(1<<bit) before its
                                // callback runs, so a source raised again during the callback
                                // stays pending. Example: bit 2 writes 0xFFFB. Null slots are
                                // skipped.
                                c.V1 = 2148204544u;
                                c.V1 = m.ReadU32(unchecked(c.V1 - 24648u));
                                /* nor $v0, $zero, $v0 */ c.V0 = ~(0u | c.V0);
                                /* sh $v0, 0x0($v1) */ m.WriteU16(c.V1, (ushort)c.V0);
                                /* lw $v0, 0x0($s2) */ c.V0 = m.ReadU32(c.S2);
                                if (c.V0 != 0u) {
                                    /* R_MIPS_JALR */ c.RA = 2148058276u; Dispatcher.Call(c, m, c.V0);
                                }
                            }
                            /* addiu $s2, $s2, 0x4 */ c.S2 = unchecked(c.S2 + 4u);
                            /* srl $s0, $s0, 1 */ c.S0 = c.S0 >> 1;
                            /* andi $v0, $s0, 0xffff */ c.V0 = c.S0 & 65535u;
                            if (c.V0 == 0u) {
                                break;
                            }
                            /* addiu $s1, $s1, 0x1 */ c.S1 = unchecked(c.S1 + 1u);
                        }
                        if (!outOfRange) {
                            /* addiu $s1, $s1, 0x1 */ c.S1 = unchecked(c.S1 + 1u);
                        }
                    }
                    // The pending value is recomputed after every pass because callbacks can raise
                    // new sources. base-28836 is state+48, the enabled set.
                    c.A0 = 2148204544u;
                    c.A0 = m.ReadU32(unchecked(c.A0 - 24648u));
                    c.V1 = 2148204544u;
                    c.V1 = m.ReadU16(unchecked(c.V1 - 28836u));
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(unchecked(c.V0 - 24644u));
                    /* lhu $a0, 0x0($a0) */ c.A0 = m.ReadU16(c.A0);
                    /* lhu $v0, 0x0($v0) */ c.V0 = m.ReadU16(c.V0);
                    /* and $v1, $v1, $a0 */ c.V1 = c.V1 & c.A0;
                    /* and $v0, $v0, $v1 */ c.V0 = c.V0 & c.V1;
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.S0 = c.V0;
                }
                c.S0 = c.V0;
            }
            // Bits still set in status & mask after dispatch include sources outside the enabled
            // set. They count as a stuck pass in the word at base-24636.
            c.A1 = 2148204544u;
            c.A1 = m.ReadU32(unchecked(c.A1 - 24648u));
            c.A2 = 2148204544u;
            c.A2 = m.ReadU32(unchecked(c.A2 - 24644u));
            /* lhu $v0, 0x0($a1) */ c.V0 = m.ReadU16(c.A1);
            /* lhu $v1, 0x0($a2) */ c.V1 = m.ReadU16(c.A2);
            /* and $v0, $v0, $v1 */ c.V0 = c.V0 & c.V1;
            if (c.V0 != 0u) {
                c.V0 = 2148204544u;
                c.V0 = unchecked(c.V0 - 24636u);
                /* lw $v1, 0x0($v0) */ c.V1 = m.ReadU32(c.V0);
                /* addu $a0, $zero, $v1 */ c.A0 = c.V1;
                /* addiu $v1, $v1, 0x1 */ c.V1 = unchecked(c.V1 + 1u);
                /* slti $a0, $a0, 0x801 */ c.A0 = (uint)((int)c.A0 < 2049 ? 1 : 0);
                // The check is on the old count, so the diagnostic and the clearing of the whole
                // status register happen only on the 2050th consecutive stuck pass. The counter is
                // then reset to 0.
                if (c.A0 != 0u) {
                    m.WriteU32(c.V0, c.V1);
                } else {
                    m.WriteU32(c.V0, c.V1);
                    /* lui $a0, 0x8009 */ c.A0 = 2148139008u;
                    c.A0 = unchecked(c.A0 - 19056u);
                    /* lhu $a1, 0x0($a1) */ c.A1 = m.ReadU16(c.A1);
                    /* lhu $a2, 0x0($a2) */ c.A2 = m.ReadU16(c.A2);
                    /* R_MIPS_JAL */ c.RA = 2148058444u; func_8001F130(c, m);
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(unchecked(c.V0 - 24648u));
                    c.At = 2148204544u;
                    m.WriteU32(unchecked(c.At - 24636u), 0u);
                    /* sh $zero, 0x0($v0) */ m.WriteU16(c.V0, (ushort)0u);
                }
            } else {
                // Any pass without leftover bits restarts the stuck count.
                c.At = 2148204544u;
                m.WriteU32(unchecked(c.At - 24636u), 0u);
            }
            c.At = 2148204544u;
            // base-28882 is state+2. Clearing it marks the handler as no longer running.
            m.WriteU16(unchecked(c.At - 28882u), (ushort)0u);
            /* R_MIPS_JAL */ c.RA = 2148058488u; ReturnFromException(c, m);
            /* lw $ra, 0x24($sp) */ c.RA = m.ReadU32(unchecked(c.SP + 36));
            /* lw $s4, 0x20($sp) */ c.S4 = m.ReadU32(unchecked(c.SP + 32));
            /* lw $s3, 0x1c($sp) */ c.S3 = m.ReadU32(unchecked(c.SP + 28));
            /* lw $s2, 0x18($sp) */ c.S2 = m.ReadU32(unchecked(c.SP + 24));
            /* lw $s1, 0x14($sp) */ c.S1 = m.ReadU32(unchecked(c.SP + 20));
            /* lw $s0, 0x10($sp) */ c.S0 = m.ReadU32(unchecked(c.SP + 16));
            /* addiu $sp, $sp, 0x28 */ c.SP = unchecked(c.SP + 40u);
            return;
        }

        /// <summary>
        /// Sets the callback for source A0 to A1 and returns the old callback in V0. A1 = 0 removes
        /// the callback. Nothing changes when the new value equals the old one or when the system
        /// is not started.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008C598(CpuContext c, IMemory m) { CallRing.Enter(2148058520u);
            c.SP = unchecked(c.SP - 40u);
            m.WriteU32(unchecked(c.SP + 20), c.S1);
            /* addu $s1, $zero, $a0 */ c.S1 = c.A0;
            m.WriteU32(unchecked(c.SP + 24), c.S2);
            /* addu $s2, $zero, $a1 */ c.S2 = c.A1;
            // The table starts at state+4, so slot = state+4 + A0*4. A0 is not range-checked here.
            c.A1 = 2148204544u;
            c.A1 = unchecked(c.A1 - 28880u);
            /* sll $v0, $s1, 2 */ c.V0 = c.S1 << 2;
            /* addu $a0, $v0, $a1 */ c.A0 = c.V0 + c.A1;
            m.WriteU32(unchecked(c.SP + 36), c.RA);
            m.WriteU32(unchecked(c.SP + 32), c.S4);
            m.WriteU32(unchecked(c.SP + 28), c.S3);
            m.WriteU32(unchecked(c.SP + 16), c.S0);
            /* lw $s4, 0x0($a0) */ c.S4 = m.ReadU32(c.A0);
            // Installing the same callback again returns early without touching any register.
            if (c.S2 == c.S4) {
                c.V0 = c.S4;
            } else {
                c.V0 = c.S4;
                /* lhu $v0, -0x4($a1) */ c.V0 = m.ReadU16(unchecked(c.A1 - 4u));
                // A1-4 is the started flag. While it is stopped, the old value is returned and the
                // table is left as it is.
                if (c.V0 == 0u) {
                    c.A2 = unchecked(c.A1 - 4u);
                } else {
                    c.A2 = unchecked(c.A1 - 4u);
                    // The mask register is zeroed while the table and enabled set are edited. The
                    // saved mask with the source's bit changed (S3) is written back at the end.
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(unchecked(c.V0 - 24644u));
                    /* lhu $v1, 0x0($v0) */ c.V1 = m.ReadU16(c.V0);
                    /* sh $zero, 0x0($v0) */ m.WriteU16(c.V0, (ushort)0u);
                    // Removing a callback clears the slot and clears the bit in both S3 and the
                    // enabled set at state+48 (A1+44). Installing sets the bit in both.
                    if (c.S2 == 0u) {
                        c.S3 = c.V1 & 65535u;
                        /* addiu $v0, $zero, 0x1 */ c.V0 = 1u;
                        /* sllv $v0, $v0, $s1 */ c.V0 = c.V0 << ((int)c.S1 & 31);
                        /* nor $v0, $zero, $v0 */ c.V0 = ~(0u | c.V0);
                        /* sw $zero, 0x0($a0) */ m.WriteU32(c.A0, 0u);
                        /* lhu $v1, 0x2c($a1) */ c.V1 = m.ReadU16(unchecked(c.A1 + 44u));
                        /* and $s3, $s3, $v0 */ c.S3 = c.S3 & c.V0;
                        /* and $v1, $v1, $v0 */ c.V1 = c.V1 & c.V0;
                        /* sh $v1, 0x2c($a1) */ m.WriteU16(unchecked(c.A1 + 44u), (ushort)c.V1);
                    } else {
                        /* addu $s3, $zero, $v1 */ c.S3 = c.V1 & 65535u;
                        /* addiu $v1, $zero, 0x1 */ c.V1 = 1u;
                        /* sllv $v1, $v1, $s1 */ c.V1 = c.V1 << ((int)c.S1 & 31);
                        /* sw $s2, 0x0($a0) */ m.WriteU32(c.A0, c.S2);
                        /* lhu $v0, 0x30($a2) */ c.V0 = m.ReadU16(unchecked(c.A2 + 48u));
                        c.S3 = c.S3 | c.V1;
                        c.V0 = c.V0 | c.V1;
                        m.WriteU16(unchecked(c.A2 + 48u), (ushort)c.V0);
                    }
                    // Source 0 also calls ChangeClearPAD and ChangeClearRCnt(3). Sources 4, 5 and
                    // 6 call ChangeClearRCnt with 0, 1 and 2. The flag passed is 1 when the
                    // callback is removed and 0 when one is installed. The V0 values 4, 5 and 6
                    // are only compare constants.
                    if (c.S1 != 0u) {
                        c.V0 = 4u;
                    } else {
                        c.V0 = 4u;
                        c.S0 = (uint)(c.S2 < 1u ? 1 : 0);
                        c.A0 = c.S0;
                        /* R_MIPS_JAL */ c.RA = 2148058716u; ChangeClearPAD(c, m);
                        /* addiu $a0, $zero, 0x3 */ c.A0 = 3u;
                        c.A1 = c.S0;
                        /* R_MIPS_JAL */ c.RA = 2148058728u; ChangeClearRCnt(c, m);
                        /* addiu $v0, $zero, 0x4 */ c.V0 = 4u;
                    }
                    if (c.S1 != c.V0) {
                        c.V0 = 5u;
                    } else {
                        /* addiu $v0, $zero, 0x5 */ c.V0 = 5u;
                        /* addu $a0, $zero, $zero */ c.A0 = 0u;
                        c.A1 = (uint)(c.S2 < 1u ? 1 : 0);
                        /* R_MIPS_JAL */ c.RA = 2148058752u; ChangeClearRCnt(c, m);
                        c.V0 = 5u;
                    }
                    if (c.S1 != c.V0) {
                        c.V0 = 6u;
                    } else {
                        /* addiu $v0, $zero, 0x6 */ c.V0 = 6u;
                        /* addiu $a0, $zero, 0x1 */ c.A0 = 1u;
                        c.A1 = (uint)(c.S2 < 1u ? 1 : 0);
                        /* R_MIPS_JAL */ c.RA = 2148058776u; ChangeClearRCnt(c, m);
                        c.V0 = 6u;
                    }
                    if (c.S1 != c.V0) {
                        c.A0 = 2u;
                    } else {
                        /* addiu $a0, $zero, 0x2 */ c.A0 = 2u;
                        c.A1 = (uint)(c.S2 < 1u ? 1 : 0);
                        /* R_MIPS_JAL */ c.RA = 2148058796u; ChangeClearRCnt(c, m);
                    }
                    // Writing S3 back restores the mask, with only this source's bit changed.
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(unchecked(c.V0 - 24644u));
                    /* sh $s3, 0x0($v0) */ m.WriteU16(c.V0, (ushort)c.S3);
                }
                c.V0 = c.S4;
            }
            /* lw $ra, 0x24($sp) */ c.RA = m.ReadU32(unchecked(c.SP + 36));
            /* lw $s4, 0x20($sp) */ c.S4 = m.ReadU32(unchecked(c.SP + 32));
            /* lw $s3, 0x1c($sp) */ c.S3 = m.ReadU32(unchecked(c.SP + 28));
            /* lw $s2, 0x18($sp) */ c.S2 = m.ReadU32(unchecked(c.SP + 24));
            /* lw $s1, 0x14($sp) */ c.S1 = m.ReadU32(unchecked(c.SP + 20));
            /* lw $s0, 0x10($sp) */ c.S0 = m.ReadU32(unchecked(c.SP + 16));
            /* addiu $sp, $sp, 0x28 */ c.SP = unchecked(c.SP + 40u);
            return;
        }

        /// <summary>
        /// Stops the interrupt system. It saves the mask at state+50 and the word at *[base-24640]
        /// at state+52, for ptr_8008C780 to restore. Returns the state address in V0 when it was
        /// started, otherwise 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008C6E0(CpuContext c, IMemory m) { CallRing.Enter(2148058848u);
            c.SP = unchecked(c.SP - 24u);
            m.WriteU32(unchecked(c.SP + 16), c.S0);
            c.S0 = 2148204544u;
            /* addiu $s0, $s0, -0x70d4 */ c.S0 = unchecked(c.S0 - 28884u);
            m.WriteU32(unchecked(c.SP + 20), c.RA);
            /* lhu $v0, 0x0($s0) */ c.V0 = m.ReadU16(c.S0);
            // When already stopped, it returns 0 with no side effects.
            if (c.V0 == 0u) {
                c.V0 = 0u;
            } else {
                c.V0 = 0u;
                /* R_MIPS_JAL */ c.RA = 2148058892u; EnterCriticalSection(c, m);
                // EnterCriticalSection is not paired here. The matching ExitCriticalSection is in
                // ptr_8008C780.
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(unchecked(c.V0 - 24644u));
                c.A0 = 2148204544u;
                c.A0 = m.ReadU32(unchecked(c.A0 - 24640u));
                /* lhu $v1, 0x0($v0) */ c.V1 = m.ReadU16(c.V0);
                /* sh $v1, 0x32($s0) */ m.WriteU16(unchecked(c.S0 + 50u), (ushort)c.V1);
                /* lw $v1, 0x0($a0) */ c.V1 = m.ReadU32(c.A0);
                c.A0 = 2148204544u;
                c.A0 = m.ReadU32(unchecked(c.A0 - 24648u));
                /* sw $v1, 0x34($s0) */ m.WriteU32(unchecked(c.S0 + 52u), c.V1);
                /* sh $zero, 0x0($v0) */ m.WriteU16(c.V0, (ushort)0u);
                /* lhu $v0, 0x0($v0) */ c.V0 = m.ReadU16(c.V0);
                /* sh $v0, 0x0($a0) */ m.WriteU16(c.A0, (ushort)c.V0);
                // The word is ANDed with 0x77777777, which clears bit 3 of every nibble. Example:
                // 0x33333333 from startup is unchanged.
                c.A0 = 2148204544u;
                c.A0 = m.ReadU32(unchecked(c.A0 - 24640u));
                c.V1 = 2004287488u;
                /* lw $v0, 0x0($a0) */ c.V0 = m.ReadU32(c.A0);
                c.V1 = c.V1 | 30583u;
                /* and $v0, $v0, $v1 */ c.V0 = c.V0 & c.V1;
                /* sw $v0, 0x0($a0) */ m.WriteU32(c.A0, c.V0);
                /* R_MIPS_JAL */ c.RA = 2148058984u; ResetEntryInt(c, m);
                // Clearing the started flag lets ptr_8008C780 restore and makes the handler take
                // its not-started path.
                c.V0 = c.S0;
                /* sh $zero, 0x0($v0) */ m.WriteU16(c.V0, (ushort)0u);
            }
            c.RA = m.ReadU32(unchecked(c.SP + 20));
            /* lw $s0, 0x10($sp) */ c.S0 = m.ReadU32(unchecked(c.SP + 16));
            /* addiu $sp, $sp, 0x18 */ c.SP = unchecked(c.SP + 24u);
            return;
        }

        /// <summary>
        /// Restores what ptr_8008C6E0 saved. It rehooks the interrupt entry with the jump buffer at
        /// state+56, whose SP slot was set at startup. Returns the state address, or 0 if the
        /// system was not stopped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008C780(CpuContext c, IMemory m) { CallRing.Enter(2148059008u);
            c.SP = unchecked(c.SP - 24u);
            m.WriteU32(unchecked(c.SP + 16), c.S0);
            c.S0 = 2148204544u;
            /* addiu $s0, $s0, -0x70d4 */ c.S0 = unchecked(c.S0 - 28884u);
            m.WriteU32(unchecked(c.SP + 20), c.RA);
            /* lhu $v0, 0x0($s0) */ c.V0 = m.ReadU16(c.S0);
            // This runs only when stopped, so a restore without a prior stop returns 0 and leaves
            // the critical section as it is.
            if (c.V0 == 0u) {
                /* addiu $a0, $s0, 0x38 */ c.A0 = unchecked(c.S0 + 56u);
                /* R_MIPS_JAL */ c.RA = 2148059052u; HookEntryInt(c, m);
                c.A0 = 2148204544u;
                c.A0 = m.ReadU32(unchecked(c.A0 - 24644u));
                /* lhu $v1, 0x32($s0) */ c.V1 = m.ReadU16(unchecked(c.S0 + 50u));
                /* addiu $v0, $zero, 0x1 */ c.V0 = 1u;
                /* sh $v0, 0x0($s0) */ m.WriteU16(c.S0, (ushort)c.V0);
                /* sh $v1, 0x0($a0) */ m.WriteU16(c.A0, (ushort)c.V1);
                c.V1 = 2148204544u;
                c.V1 = m.ReadU32(unchecked(c.V1 - 24640u));
                /* lw $v0, 0x34($s0) */ c.V0 = m.ReadU32(unchecked(c.S0 + 52u));
                /* sw $v0, 0x0($v1) */ m.WriteU32(c.V1, c.V0);
                /* R_MIPS_JAL */ c.RA = 2148059100u; ExitCriticalSection(c, m);
                // The started flag is set before the saved mask is written back.
                c.V0 = c.S0;
            } else {
                /* addu $v0, $zero, $zero */ c.V0 = 0u;
            }
            c.RA = m.ReadU32(unchecked(c.SP + 20));
            /* lw $s0, 0x10($sp) */ c.S0 = m.ReadU32(unchecked(c.SP + 16));
            /* addiu $sp, $sp, 0x18 */ c.SP = unchecked(c.SP + 24u);
            return;
        }

        /// <summary>
        /// Writes zero to A1 consecutive words from A0. Example: A1 = 8 clears A0..A0+28. A1 = 0
        /// writes nothing, and V0 ends as 0xFFFFFFFF.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8008C7F8(CpuContext c, IMemory m) { CallRing.Enter(2148059128u);
            // The zero count is handled up front because the loop below writes once before
            // testing.
            if (c.A1 == 0u) {
                /* addiu $v0, $a1, -0x1 */ c.V0 = unchecked(c.A1 - 1u);
                return;
            }
            /* addiu $v0, $a1, -0x1 */ c.V0 = unchecked(c.A1 - 1u);
            c.V1 = uint.MaxValue;
            while (true) {
                /* sw $zero, 0x0($a0) */ m.WriteU32(c.A0, 0u);
                /* addiu $v0, $v0, -0x1 */ c.V0 = unchecked(c.V0 - 1u);
                // V0 counts down from A1-1 and ends the loop when it wraps to 0xFFFFFFFF, which
                // gives exactly A1 writes.
                if (c.V0 == c.V1) {
                    break;
                }
                c.A0 = unchecked(c.A0 + 4u);
            }
            /* addiu $a0, $a0, 0x4 */ c.A0 = unchecked(c.A0 + 4u);
        }

        /// <summary>
        /// Calls the system service at vector 0xA0 with function number 114 in T1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _96_remove(CpuContext c, IMemory m) { CallRing.Enter(2148059172u);
            /* addiu $t2, $zero, 0xa0 */ c.T2 = 160u;
            /* jr $t2 */
            c.T1 = 114u;
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Calls the system service at vector 0xB0 with function number 23 in T1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReturnFromException(CpuContext c, IMemory m) { CallRing.Enter(2148059196u);
            /* addiu $t2, $zero, 0xb0 */ c.T2 = 176u;
            /* jr $t2 */
            c.T1 = 23u;
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Calls the system service at vector 0xB0 with function number 24 in T1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetEntryInt(CpuContext c, IMemory m) { CallRing.Enter(2148059212u);
            /* addiu $t2, $zero, 0xb0 */ c.T2 = 176u;
            /* jr $t2 */
            c.T1 = 24u;
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Calls the system service at vector 0xB0 with function number 25 in T1. A0 points to the
        /// jump buffer that is to be hooked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void HookEntryInt(CpuContext c, IMemory m) { CallRing.Enter(2148059228u);
            /* addiu $t2, $zero, 0xb0 */ c.T2 = 176u;
            /* jr $t2 */
            c.T1 = 25u;
            Dispatcher.Call(c, m, c.T2);
        }

        /// <summary>
        /// Fills a 48-byte jump buffer: RA at +0, SP at +4, FP at +8, S0..S7 at +12..+40, GP at
        /// +44.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void setjmp(CpuContext c, IMemory m) { CallRing.Enter(2148059244u);
            /* sw $ra, 0x0($a0) */ m.WriteU32(c.A0, c.RA);
            /* sw $gp, 0x2c($a0) */ m.WriteU32(unchecked(c.A0 + 44u), c.GP);
            /* sw $sp, 0x4($a0) */ m.WriteU32(unchecked(c.A0 + 4u), c.SP);
            /* sw $fp, 0x8($a0) */ m.WriteU32(unchecked(c.A0 + 8u), c.FP);
            /* sw $s0, 0xc($a0) */ m.WriteU32(unchecked(c.A0 + 12u), c.S0);
            /* sw $s1, 0x10($a0) */ m.WriteU32(unchecked(c.A0 + 16u), c.S1);
            /* sw $s2, 0x14($a0) */ m.WriteU32(unchecked(c.A0 + 20u), c.S2);
            /* sw $s3, 0x18($a0) */ m.WriteU32(unchecked(c.A0 + 24u), c.S3);
            /* sw $s4, 0x1c($a0) */ m.WriteU32(unchecked(c.A0 + 28u), c.S4);
            /* sw $s5, 0x20($a0) */ m.WriteU32(unchecked(c.A0 + 32u), c.S5);
            /* sw $s6, 0x24($a0) */ m.WriteU32(unchecked(c.A0 + 36u), c.S6);
            /* sw $s7, 0x28($a0) */ m.WriteU32(unchecked(c.A0 + 40u), c.S7);
            // It always returns 0 in V0.
            c.V0 = 0u;
        }

        /// <summary>
        /// Sets up the VSync callback list: 8 slots at base-24620. It returns the address of
        /// ptr_8008C96C in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void startIntrVSync(CpuContext c, IMemory m) { CallRing.Enter(2148059304u);
            c.SP = unchecked(c.SP - 24u);
            c.A0 = 2148204544u;
            c.A0 = unchecked(c.A0 - 24620u);
            // The value 256 goes to the word that base-24584 points at, and the frame counter at
            // base-24588 is reset to 0.
            c.V1 = 2148204544u;
            c.V1 = m.ReadU32(unchecked(c.V1 - 24584u));
            /* addiu $v0, $zero, 0x100 */ c.V0 = 256u;
            m.WriteU32(unchecked(c.SP + 16), c.RA);
            m.WriteU32(c.V1, c.V0);
            c.At = 2148204544u;
            m.WriteU32(unchecked(c.At - 24588u), 0u);
            /* addiu $a1, $zero, 0x8 */ c.A1 = 8u;
            /* jal 0x8008C998 */
            /* R_MIPS_JAL */ c.RA = 2148059352u; func_8008C998(c, m);
            /* lui $a1, 0x8008 */ c.A1 = 2148073472u;
            // A1 = 0x80090000-0x3700 = 0x8008C900, so ptr_8008C900 becomes callback 0.
            c.A1 = unchecked(c.A1 - 14080u);
            /* addiu $a0, $zero, 0x0 */ c.A0 = 0u;
            /* R_MIPS_JAL */ c.RA = 2148059368u; InterruptCallback(c, m);
            /* lui $v0, 0x8008 */ c.V0 = 2148073472u;
            // V0 = 0x80090000-0x3694 = 0x8008C96C, the setter for the list.
            c.V0 = unchecked(c.V0 - 13972u);
            /* lw $ra, 0x10($sp) */ c.RA = m.ReadU32(unchecked(c.SP + 16));
            c.SP = unchecked(c.SP + 24u);
            return;
        }

        /// <summary>
        /// Per-frame callback. It bumps the counter at base-24588, then calls all 8 slots in order,
        /// skipping null entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008C900(CpuContext c, IMemory m) { CallRing.Enter(2148059392u);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 24588u));
            c.SP = unchecked(c.SP - 32u);
            m.WriteU32(unchecked(c.SP + 20), c.S1);
            /* addu $s1, $zero, $zero */ c.S1 = 0u;
            m.WriteU32(unchecked(c.SP + 16), c.S0);
            c.S0 = 2148204544u;
            c.S0 = unchecked(c.S0 - 24620u);
            m.WriteU32(unchecked(c.SP + 24), c.RA);
            /* addiu $v0, $v0, 0x1 */ c.V0 = unchecked(c.V0 + 1u);
            // The counter is incremented before any callback runs, so the callbacks see the
            // current frame's value.
            c.At = 2148204544u;
            m.WriteU32(unchecked(c.At - 24588u), c.V0);
            // There is always a fixed 8 iterations, whether or not the slots are filled.
            while (true) {
                /* lw $v0, 0x0($s0) */ c.V0 = m.ReadU32(c.S0);
                if (c.V0 != 0u) {
                    /* R_MIPS_JALR */ c.RA = 2148059464u; Dispatcher.Call(c, m, c.V0);
                }
                /* addiu $s1, $s1, 0x1 */ c.S1 = unchecked(c.S1 + 1u);
                /* slti $v0, $s1, 0x8 */ c.V0 = (uint)((int)c.S1 < 8 ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.S0 = unchecked(c.S0 + 4u);
            }
            /* addiu $s0, $s0, 0x4 */ c.S0 = unchecked(c.S0 + 4u);
            /* lw $ra, 0x18($sp) */ c.RA = m.ReadU32(unchecked(c.SP + 24));
            /* lw $s1, 0x14($sp) */ c.S1 = m.ReadU32(unchecked(c.SP + 20));
            /* lw $s0, 0x10($sp) */ c.S0 = m.ReadU32(unchecked(c.SP + 16));
            /* addiu $sp, $sp, 0x20 */ c.SP = unchecked(c.SP + 32u);
            return;
        }

        /// <summary>
        /// Sets VSync slot A0 to A1 and returns the previous value in V0. A0 is used unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008C96C(CpuContext c, IMemory m) { CallRing.Enter(2148059500u);
            c.V0 = 2148204544u;
            c.V0 = unchecked(c.V0 - 24620u);
            /* sll $a0, $a0, 2 */ c.A0 = c.A0 << 2;
            /* addu $a0, $a0, $v0 */ c.A0 = c.A0 + c.V0;
            /* lw $v0, 0x0($a0) */ c.V0 = m.ReadU32(c.A0);
            // The slot is written only when the value differs.
            if (c.A1 != c.V0) {
                /* sw $a1, 0x0($a0) */ m.WriteU32(c.A0, c.A1);
            }
        }

        /// <summary>
        /// Same behaviour as func_8008C7F8: it zeroes A1 words from A0, and A1 = 0 writes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8008C998(CpuContext c, IMemory m) { CallRing.Enter(2148059544u);
            if (c.A1 == 0u) {
                /* addiu $v0, $a1, -0x1 */ c.V0 = unchecked(c.A1 - 1u);
                return;
            }
            /* addiu $v0, $a1, -0x1 */ c.V0 = unchecked(c.A1 - 1u);
            c.V1 = uint.MaxValue;
            while (true) {
                /* sw $zero, 0x0($a0) */ m.WriteU32(c.A0, 0u);
                /* addiu $v0, $v0, -0x1 */ c.V0 = unchecked(c.V0 - 1u);
                if (c.V0 == c.V1) {
                    break;
                }
                c.A0 = unchecked(c.A0 + 4u);
            }
            /* addiu $a0, $a0, 0x4 */ c.A0 = unchecked(c.A0 + 4u);
        }

        /// <summary>
        /// Sets up the DMA callback list of 8 words at base-24568, clears the word at
        /// *[base-24572], and installs ptr_8008CA14 as callback 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void startIntrDMA(CpuContext c, IMemory m) { CallRing.Enter(2148059592u);
            c.SP = unchecked(c.SP - 24u);
            c.A0 = 2148204544u;
            c.A0 = unchecked(c.A0 - 24568u);
            m.WriteU32(unchecked(c.SP + 16), c.RA);
            /* addiu $a1, $zero, 0x8 */ c.A1 = 8u;
            /* jal 0x8008CC40 */
            /* R_MIPS_JAL */ c.RA = 2148059616u; func_8008CC40(c, m);
            /* addiu $a0, $zero, 0x3 */ c.A0 = 3u;
            // The register is cleared after the list is passed to func_8008CC40, and before the
            // handler is hooked.
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 24572u));
            /* lui $a1, 0x8008 */ c.A1 = 2148073472u;
            // A1 = 0x80090000-0x35EC = 0x8008CA14.
            c.A1 = unchecked(c.A1 - 13804u);
            /* sw $zero, 0x0($v0) */ m.WriteU32(c.V0, 0u);
            /* R_MIPS_JAL */ c.RA = 2148059644u; InterruptCallback(c, m);
            /* lui $v0, 0x8008 */ c.V0 = 2148073472u;
            // The returned address 0x8008CB94 is what ptr_8008C2F0 stores at table word +4.
            c.V0 = unchecked(c.V0 - 13420u);
            /* lw $ra, 0x10($sp) */ c.RA = m.ReadU32(unchecked(c.SP + 16));
            c.SP = unchecked(c.SP + 24u);
            return;
        }

        /// <summary>
        /// DMA interrupt callback. Bits 24..30 of the register at *[base-24572] are per-channel
        /// flags. The loop runs until all seven are clear, then it can report.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8008CA14(CpuContext c, IMemory m) { CallRing.Enter(2148059668u);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 24572u));
            c.SP = unchecked(c.SP - 48u);
            m.WriteU32(unchecked(c.SP + 40), c.RA);
            m.WriteU32(unchecked(c.SP + 36), c.S5);
            m.WriteU32(unchecked(c.SP + 32), c.S4);
            m.WriteU32(unchecked(c.SP + 28), c.S3);
            m.WriteU32(unchecked(c.SP + 24), c.S2);
            m.WriteU32(unchecked(c.SP + 20), c.S1);
            m.WriteU32(unchecked(c.SP + 16), c.S0);
            /* lw $v0, 0x0($v0) */ c.V0 = m.ReadU32(c.V0);
            /* srl $v0, $v0, 24 */ c.V0 = c.V0 >> 24;
            /* andi $s1, $v0, 0x7f */ c.S1 = c.V0 & 127u;
            // S1 = (reg >> 24) & 0x7F. Example: 0x05 runs the channel 0 and channel 2 callbacks.
            if (c.S1 != 0u) {
                /* addiu $s4, $zero, 0x1 */ c.S4 = 1u;
                /* lui $s3, 0xff */ c.S3 = 16711680u;
                /* ori $s3, $s3, 0xffff */ c.S3 = c.S3 | 65535u;
                c.S5 = 2148204544u;
                c.S5 = unchecked(c.S5 - 24568u);
                do {
                    if (c.S1 == 0u) {
                        c.S0 = 0u;
                    } else {
                        /* addu $s0, $zero, $zero */ c.S0 = 0u;
                        /* addu $s2, $zero, $s5 */ c.S2 = c.S5;
                        bool outOfRange = false;
                        while (true) {
                            /* slti $v0, $s0, 0x7 */ c.V0 = (uint)((int)c.S0 < 7 ? 1 : 0);
                            // Only channels 0..6 are visited, matching the 7 flag bits and the
                            // slots at base-24568 + ch*4.
                            if (c.V0 == 0u) { c.V0 = c.S1 & 1u; outOfRange = true; break; }
                            /* andi $v0, $s1, 0x1 */ c.V0 = c.S1 & 1u;
                            if (c.V0 == 0u) {
                                c.V0 = unchecked(c.S0 + 24u);
                            } else {
                                /* addiu $v0, $s0, 0x18 */ c.V0 = unchecked(c.S0 + 24u);
                                // The value written keeps the low 24 bits and, of the top byte,
                                // only this channel's bit. Example: channel 2 writes reg &
                                // 0x04FFFFFF, so bit 31 and the other flags are written as 0.
                                c.A0 = 2148204544u;
                                c.A0 = m.ReadU32(unchecked(c.A0 - 24572u));
                                /* sllv $v0, $s4, $v0 */ c.V0 = c.S4 << ((int)c.V0 & 31);
                                /* lw $v1, 0x0($a0) */ c.V1 = m.ReadU32(c.A0);
                                /* or $v0, $v0, $s3 */ c.V0 = c.V0 | c.S3;
                                /* and $v1, $v1, $v0 */ c.V1 = c.V1 & c.V0;
                                /* sw $v1, 0x0($a0) */ m.WriteU32(c.A0, c.V1);
                                /* lw $v0, 0x0($s2) */ c.V0 = m.ReadU32(c.S2);
                                if (c.V0 != 0u) {
                                    /* R_MIPS_JALR */ c.RA = 2148059836u; Dispatcher.Call(c, m, c.V0);
                                }
                            }
                            /* addiu $s2, $s2, 0x4 */ c.S2 = unchecked(c.S2 + 4u);
                            /* srl $s1, $s1, 1 */ c.S1 = c.S1 >> 1;
                            if (c.S1 == 0u) {
                                break;
                            }
                            /* addiu $s0, $s0, 0x1 */ c.S0 = unchecked(c.S0 + 1u);
                        }
                        if (!outOfRange) {
                            /* addiu $s0, $s0, 0x1 */ c.S0 = unchecked(c.S0 + 1u);
                        }
                    }
                    // The flags are reread each pass so that channels raised by a callback are
                    // also served.
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(unchecked(c.V0 - 24572u));
                    /* lw $v0, 0x0($v0) */ c.V0 = m.ReadU32(c.V0);
                    /* srl $v0, $v0, 24 */ c.V0 = c.V0 >> 24;
                    /* andi $s1, $v0, 0x7f */ c.S1 = c.V0 & 127u;
                } while (c.S1 != 0u);
            }
            // A report is made when the top byte is exactly 0x80 or when bit 15 is set.
            c.A1 = 2148204544u;
            c.A1 = m.ReadU32(unchecked(c.A1 - 24572u));
            /* lw $v0, 0x0($a1) */ c.V0 = m.ReadU32(c.A1);
            /* lui $v1, 0xff00 */ c.V1 = 4278190080u;
            c.V0 = c.V0 & c.V1;
            /* lui $v1, 0x8000 */ c.V1 = 2147483648u;
            bool report = c.V0 == c.V1;
            if (!report) {
                /* lw $v0, 0x0($a1) */ c.V0 = m.ReadU32(c.A1);
                /* andi $v0, $v0, 0x8000 */ c.V0 = c.V0 & 32768u;
                report = c.V0 != 0u;
            }
            // The register value is passed to func_8001F130 first, then seven more lines follow.
            if (report) {
                /* lui $a0, 0x8009 */ c.A0 = 2148139008u;
                c.A0 = unchecked(c.A0 - 19024u);
                /* lw $a1, 0x0($a1) */ c.A1 = m.ReadU32(c.A1);
                /* addu $s0, $zero, $zero */ c.S0 = 0u;
                /* R_MIPS_JAL */ c.RA = 2148059964u; func_8001F130(c, m);
                // Line n passes n and the word at (*[base-24536]) + n*16. Example: n = 3 reads
                // +48.
                do {
                    /* lui $a0, 0x8009 */ c.A0 = 2148139008u;
                    c.A0 = unchecked(c.A0 - 18996u);
                    /* addu $a1, $s0, $zero */ c.A1 = c.S0;
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(unchecked(c.V0 - 24536u));
                    /* sll $v1, $s0, 4 */ c.V1 = c.S0 << 4;
                    /* addu $v1, $v1, $v0 */ c.V1 = c.V1 + c.V0;
                    /* lw $a2, 0x0($v1) */ c.A2 = m.ReadU32(c.V1);
                    /* addiu $s0, $s0, 0x1 */ c.S0 = unchecked(c.S0 + 1u);
                    /* R_MIPS_JAL */ c.RA = 2148060004u; func_8001F130(c, m);
                    /* slti $v0, $s0, 0x7 */ c.V0 = (uint)((int)c.S0 < 7 ? 1 : 0);
                } while (c.V0 != 0u);
            }
            /* lw $ra, 0x28($sp) */ c.RA = m.ReadU32(unchecked(c.SP + 40));
            /* lw $s5, 0x24($sp) */ c.S5 = m.ReadU32(unchecked(c.SP + 36));
            /* lw $s4, 0x20($sp) */ c.S4 = m.ReadU32(unchecked(c.SP + 32));
            /* lw $s3, 0x1c($sp) */ c.S3 = m.ReadU32(unchecked(c.SP + 28));
            /* lw $s2, 0x18($sp) */ c.S2 = m.ReadU32(unchecked(c.SP + 24));
            /* lw $s1, 0x14($sp) */ c.S1 = m.ReadU32(unchecked(c.SP + 20));
            /* lw $s0, 0x10($sp) */ c.S0 = m.ReadU32(unchecked(c.SP + 16));
            /* addiu $sp, $sp, 0x30 */ c.SP = unchecked(c.SP + 48u);
            return;
        }

    }
}
