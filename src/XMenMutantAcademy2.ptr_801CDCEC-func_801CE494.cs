namespace Recompiled
{
    using System;
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime.Cop0;

    public static partial class XMenMutantAcademy2
    {
        /// <summary>MIPS: 0x801CDCEC.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801CDCEC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Loads a match record at A0 into shared state. Words go to the block at 0x800A201C,
            // 896 bytes go to 0x800DEC74, a halfword goes to 0x800DEFF4 and 18 bytes go to
            // 0x800E1008; then the setup calls run. ptr_801CDE88 writes the same fields back using
            // the same offsets, so a change here needs the matching change there.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2149375212u);
            // The 24-byte frame saves RA and S0, because S0 holds the shared block address across
            // the calls near the end.
            c.SP = c.SP - 24;
            c.A2 = 0;
            c.V0 = 2148139008u;
            m.WriteU32(c.SP + 20, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            c.V1 = m.ReadU32(c.A0 + 4);
            c.V0 = c.V0 + 8220;
            m.WriteU32(c.V0 + 60, c.V1);
            c.V1 = m.ReadU32(c.A0 + 8);
            c.A3 = c.A0;
            m.WriteU32(c.V0 + 56, c.V1);
            c.V1 = m.ReadU32(c.A0 + 12);
            c.A1 = c.V0;
            m.WriteU32(c.A1 + 92, c.V1);
            c.V0 = m.ReadU32(c.A0 + 16);
            c.T0 = c.A0;
            m.WriteU32(c.A1 + 32, c.V0);
            c.V0 = m.ReadU32(c.A0 + 20);
            c.V1 = c.A1;
            m.WriteU32(c.A1 + 36, c.V0);
            while (true)
            {
                // Two passes copy 32 bytes from record offset 24 to 0x800A2088 using the unaligned
                // word pairs. Each pass also moves one word from record offsets 56 and 996 into
                // the slots at 0x800A2080 and 0x800A2044. A2 counts the passes.
                c.T1 = m.ReadWordLeft(c.T1, c.T0 + 27);
                c.T1 = m.ReadWordRight(c.T1, c.T0 + 24);
                c.T2 = m.ReadWordLeft(c.T2, c.T0 + 31);
                c.T2 = m.ReadWordRight(c.T2, c.T0 + 28);
                c.T3 = m.ReadWordLeft(c.T3, c.T0 + 35);
                c.T3 = m.ReadWordRight(c.T3, c.T0 + 32);
                c.T4 = m.ReadWordLeft(c.T4, c.T0 + 39);
                c.T4 = m.ReadWordRight(c.T4, c.T0 + 36);
                m.WriteWordLeft(c.V1 + 111, c.T1);
                m.WriteWordRight(c.V1 + 108, c.T1);
                m.WriteWordLeft(c.V1 + 115, c.T2);
                m.WriteWordRight(c.V1 + 112, c.T2);
                m.WriteWordLeft(c.V1 + 119, c.T3);
                m.WriteWordRight(c.V1 + 116, c.T3);
                m.WriteWordLeft(c.V1 + 123, c.T4);
                m.WriteWordRight(c.V1 + 120, c.T4);
                // $t0 = $t0 + 0x0010
                c.T0 = c.T0 + 16;
                // $v1 = $v1 + 0x0010
                c.V1 = c.V1 + 16;
                // $v0 = M32[$a3 + 56]
                c.V0 = m.ReadU32(c.A3 + 56);
                // $a2 = $a2 + 0x00000001
                c.A2 = c.A2 + 1;
                // M32[$a1 + 100] = $v0
                m.WriteU32(c.A1 + 100, c.V0);
                // $v0 = M32[$a3 + 0x000003e4]
                c.V0 = m.ReadU32(c.A3 + 996u);
                // $a3 = $a3 + 0x00000004
                c.A3 = c.A3 + 4;
                // M32[$a1 + 40] = $v0
                m.WriteU32(c.A1 + 40, c.V0);
                // $v0 = $a2 < 2
                    c.V0 = ((int)(c.A2) < 2) ? 1u : 0u;
                    // The branch delay slot runs on both paths, so the pointer step is repeated
                    // before the continue and before the break.
                    if (c.V0 != 0u) 
                    { /*delay slot*/ c.A1 = c.A1 + 4;
                        continue;
                    }
                    /*delay slot*/
                c.A1 = c.A1 + 4;
                break;
            }
            // $v0 = 0x800E0000
            c.V0 = 2148401152u;
            // $v0 = $v0 - 0x1400
            c.V0 = c.V0 - 5120;
            // $a2 = $v0 + 0x74
            c.A2 = c.V0 + 116;
            // $v0 = 0x800A0000
            c.V0 = 2148139008u;
            // $v1 = M32[$a0 + 64]
            c.V1 = m.ReadU32(c.A0 + 64);
            // $v0 = $v0 + 0x201c
            c.V0 = c.V0 + 8220;
            // M32[$v0 + 96] = $v1
            m.WriteU32(c.V0 + 96, c.V1);
            // $v1 = M32[$a0 + 68]
            c.V1 = m.ReadU32(c.A0 + 68);
            // $a1 = $a0 + 0x4c
            c.A1 = c.A0 + 76;
            // M32[$v0 + 48] = $v1
            m.WriteU32(c.V0 + 48, c.V1);
            // $v1 = M32[$a0 + 72]
            c.V1 = m.ReadU32(c.A0 + 72);
            // $a3 = $a0 + 0x000003cc
            c.A3 = c.A0 + 972u;
            // M32[$v0 + 52] = $v1
            m.WriteU32(c.V0 + 52, c.V1);
            // Record offsets 76 up to 972 span 896 bytes, which is 56 blocks of 16. The exit test
            // is equality, so that span must stay a multiple of 16. The destination ends at
            // 0x800DEFF4, exactly where the halfword below is stored.
            while (true)
            {
                // $t1 = M32[$a1 + 0]
                c.T1 = m.ReadU32(c.A1 + 0);
                // $t2 = M32[$a1 + 4]
                c.T2 = m.ReadU32(c.A1 + 4);
                // $t3 = M32[$a1 + 8]
                c.T3 = m.ReadU32(c.A1 + 8);
                // $t4 = M32[$a1 + 12]
                c.T4 = m.ReadU32(c.A1 + 12);
                // M32[$a2 + 0] = $t1
                m.WriteU32(c.A2 + 0, c.T1);
                // M32[$a2 + 4] = $t2
                m.WriteU32(c.A2 + 4, c.T2);
                // M32[$a2 + 8] = $t3
                m.WriteU32(c.A2 + 8, c.T3);
                // M32[$a2 + 12] = $t4
                m.WriteU32(c.A2 + 12, c.T4);
                // $a1 = $a1 + 0x00000010
                c.A1 = c.A1 + 16;
                // if ($a1 == $a3) leave the loop
                if (c.A1 == c.A3) 
                {
                    break;
                }
                // $a2 = $a2 + 0x00000010
                c.A2 = c.A2 + 16;
            }
            // $a2 = $a2 + 0x00000010
            c.A2 = c.A2 + 16;
            // $a2 = 0x00000000
            c.A2 = 0;
            // $v0 = 0x800E0000
            c.V0 = 2148401152u;
            // $a1 = $v0 + 0x1008
            c.A1 = c.V0 + 4104;
            // $v1 = zx16 M16[$a0 + 972]
            c.V1 = (uint)m.ReadU16(c.A0 + 972);
            // $v0 = 0x800E0000
            c.V0 = 2148401152u;
            // M16[$v0 - 0x100c] = $v1
            m.WriteU16(c.V0 - 4108, (ushort)c.V1);
            // $v1 = $a2 + $a1
            c.V1 = c.A2 + c.A1;
            // Copies 18 single bytes from record offset 976 to 0x800E1008. The last byte read is
            // at offset 993, below the slot words at 996.
            while (true)
            {
                // $v0 = $a0 + $a2
                c.V0 = c.A0 + c.A2;
                // $v0 = zx8 M8[$v0 + 976]
                c.V0 = (uint)m.ReadU8(c.V0 + 976);
                // $a2 = $a2 + 0x00000001
                c.A2 = c.A2 + 1;
                // M8[$v1 + 0] = $v0
                m.WriteU8(c.V1 + 0, (byte)(c.V0 & 0xFF));
                // $v0 = $a2 < 18
                    c.V0 = (c.A2 < 18) ? 1u : 0u;
                    if (c.V0 != 0u) 
                    { /*delay slot*/ c.V1 = c.A2 + c.A1;
                        continue;
                    }
                    /*delay slot*/
                c.V1 = c.A2 + c.A1;
                break;
            }
            // $v1 = $a2 + $a1
            c.V1 = c.A2 + c.A1;
            // $s0 = 0x800A0000
            c.S0 = 2148139008u;
            // $s0 = $s0 + 0x201c
            c.S0 = c.S0 + 8220;
            // $a0 = M32[$s0 + 48]
            c.A0 = m.ReadU32(c.S0 + 48);
            // $a1 = M32[$s0 + 52]
            c.A1 = m.ReadU32(c.S0 + 52);
            // RA is set to the guest return address before each call so that callees which save or
            // compare it see the value the console code would.
            c.RA = 2149375576u;
            // These calls read the shared block that was just written, so they must stay after the
            // copies. func_801D03D0 gets the words at 0x800A204C and 0x800A2050. func_80066BF0 is
            // called for each sign-extended halfword at 0x800A203C and 0x800A2040, with A1 set to
            // 0 and then 1.
            func_801D03D0(c, m);
            // $a0 = sx16 M16[$s0 + 32]
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 32);
            // $a1 = 0x00000000
            c.A1 = 0;
            c.RA = 2149375588u;
            func_80066BF0(c, m);
            // $a0 = sx16 M16[$s0 + 36]
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 36);
            // $a1 = 0x00000001
            c.A1 = 1;
            c.RA = 2149375600u;
            func_80066BF0(c, m);
            // $a0 = 0x00000000
            c.A0 = 0;
            c.RA = 2149375608u;
            func_801CF90C(c, m);
            // $ra = M32[$sp + 20]
            c.RA = m.ReadU32(c.SP + 20);
            // $s0 = M32[$sp + 16]
            c.S0 = m.ReadU32(c.SP + 16);
            // $sp = $sp + 0x18
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>MIPS: 0x801CDE88.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801CDE88(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // This is the inverse of ptr_801CDCEC: it fills the record at A0 from shared state.
            // Word 0 of the record is always set to 1, and the load side never reads it. The
            // halfword at 0x800DEFF4 comes back sign-extended into the full word at offset 972, so
            // a round-tripped record can differ there from the one that was loaded.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2149375624u);
            // $a2 = $a0
            c.A2 = c.A0;
            // $v0 = 1
            c.V0 = 1;
            // M32[$a2 + 0] = $v0
            m.WriteU32(c.A2 + 0, c.V0);
            // $v0 = 0x800A0000
            c.V0 = 2148139008u;
            // $v0 = $v0 + 0x201c
            c.V0 = c.V0 + 8220;
            // $v1 = M32[$v0 + 60]
            c.V1 = m.ReadU32(c.V0 + 60);
            // $a0 = 0x00000000
            c.A0 = 0;
            // M32[$a2 + 4] = $v1
            m.WriteU32(c.A2 + 4, c.V1);
            // $v1 = M32[$v0 + 56]
            c.V1 = m.ReadU32(c.V0 + 56);
            // $a1 = $v0
            c.A1 = c.V0;
            // M32[$a2 + 8] = $v1
            m.WriteU32(c.A2 + 8, c.V1);
            // $v0 = M32[$a1 + 92]
            c.V0 = m.ReadU32(c.A1 + 92);
            // $t0 = $a1
            c.T0 = c.A1;
            // M32[$a2 + 12] = $v0
            m.WriteU32(c.A2 + 12, c.V0);
            // $v0 = M32[$a1 + 32]
            c.V0 = m.ReadU32(c.A1 + 32);
            // $a3 = $a2
            c.A3 = c.A2;
            // M32[$a2 + 16] = $v0
            m.WriteU32(c.A2 + 16, c.V0);
            // $v0 = M32[$a1 + 36]
            c.V0 = m.ReadU32(c.A1 + 36);
            // $v1 = $a2
            c.V1 = c.A2;
            // M32[$a2 + 20] = $v0
            m.WriteU32(c.A2 + 20, c.V0);
            // Two passes as in the load loop, with source and destination swapped.
            while (true)
            {
                // $t1 = M32[$t0 + 111]
                c.T1 = m.ReadWordLeft(c.T1, c.T0 + 111);
                c.T1 = m.ReadWordRight(c.T1, c.T0 + 108);
                // $t2 = M32[$t0 + 115]
                c.T2 = m.ReadWordLeft(c.T2, c.T0 + 115);
                c.T2 = m.ReadWordRight(c.T2, c.T0 + 112);
                // $t3 = M32[$t0 + 119]
                c.T3 = m.ReadWordLeft(c.T3, c.T0 + 119);
                c.T3 = m.ReadWordRight(c.T3, c.T0 + 116);
                // $t4 = M32[$t0 + 123]
                c.T4 = m.ReadWordLeft(c.T4, c.T0 + 123);
                c.T4 = m.ReadWordRight(c.T4, c.T0 + 120);
                // M32[$a3 + 27] = $t1
                m.WriteWordLeft(c.A3 + 27, c.T1);
                m.WriteWordRight(c.A3 + 24, c.T1);
                // M32[$a3 + 31] = $t2
                m.WriteWordLeft(c.A3 + 31, c.T2);
                m.WriteWordRight(c.A3 + 28, c.T2);
                // M32[$a3 + 35] = $t3
                m.WriteWordLeft(c.A3 + 35, c.T3);
                m.WriteWordRight(c.A3 + 32, c.T3);
                // M32[$a3 + 39] = $t4
                m.WriteWordLeft(c.A3 + 39, c.T4);
                m.WriteWordRight(c.A3 + 36, c.T4);
                // $t0 = $t0 + 0x0010
                c.T0 = c.T0 + 16;
                // $a3 = $a3 + 0x0010
                c.A3 = c.A3 + 16;
                // $v0 = M32[$a1 + 100]
                c.V0 = m.ReadU32(c.A1 + 100);
                // $a0 = $a0 + 0x00000001
                c.A0 = c.A0 + 1;
                // M32[$v1 + 56] = $v0
                m.WriteU32(c.V1 + 56, c.V0);
                // $v0 = M32[$a1 + 40]
                c.V0 = m.ReadU32(c.A1 + 40);
                // $a1 = $a1 + 0x00000004
                c.A1 = c.A1 + 4;
                // M32[$v1 + 0x000003e4] = $v0
                m.WriteU32(c.V1 + 996u, c.V0);
                // $v0 = $a0 < 2
                    c.V0 = ((int)(c.A0) < 2) ? 1u : 0u;
                    if (c.V0 != 0u) 
                    { /*delay slot*/ c.V1 = c.V1 + 4;
                        continue;
                    }
                    /*delay slot*/
                c.V1 = c.V1 + 4;
                break;
            }
            // $v1 = $v1 + 4
            c.V1 = c.V1 + 4;
            // $v1 = 0x800A0000
            c.V1 = 2148139008u;
            // $v1 = $v1 + 0x201c
            c.V1 = c.V1 + 8220;
            // $v0 = M32[$v1 + 96]
            c.V0 = m.ReadU32(c.V1 + 96);
            // $a3 = $a2 + 0x4c
            c.A3 = c.A2 + 76;
            // M32[$a2 + 64] = $v0
            m.WriteU32(c.A2 + 64, c.V0);
            // $v0 = 0x800E0000
            c.V0 = 2148401152u;
            // $v0 = $v0 - 0x1400
            c.V0 = c.V0 - 5120;
            // $a0 = M32[$v1 + 48]
            c.A0 = m.ReadU32(c.V1 + 48);
            // $a1 = $v0 + 0x74
            c.A1 = c.V0 + 116;
            // M32[$a2 + 68] = $a0
            m.WriteU32(c.A2 + 68, c.A0);
            // $v1 = M32[$v1 + 52]
            c.V1 = m.ReadU32(c.V1 + 52);
            // $v0 = $v0 + 0x000003f4
            c.V0 = c.V0 + 0x03f4u;
            // M32[$a2 + 72] = $v1
            m.WriteU32(c.A2 + 72, c.V1);
            // Copies 896 bytes from 0x800DEC74 back to record offset 76. The end pointer,
            // 0x800DEFF4, is 0x800DEC74 plus 896.
            while (true)
            {
                // $t1 = M32[$a1 + 0]
                c.T1 = m.ReadU32(c.A1 + 0);
                // $t2 = M32[$a1 + 4]
                c.T2 = m.ReadU32(c.A1 + 4);
                // $t3 = M32[$a1 + 8]
                c.T3 = m.ReadU32(c.A1 + 8);
                // $t4 = M32[$a1 + 12]
                c.T4 = m.ReadU32(c.A1 + 12);
                // M32[$a3 + 0] = $t1
                m.WriteU32(c.A3 + 0, c.T1);
                // M32[$a3 + 4] = $t2
                m.WriteU32(c.A3 + 4, c.T2);
                // M32[$a3 + 8] = $t3
                m.WriteU32(c.A3 + 8, c.T3);
                // M32[$a3 + 12] = $t4
                m.WriteU32(c.A3 + 12, c.T4);
                // $a1 = $a1 + 0x00000010
                c.A1 = c.A1 + 16;
                // if ($a1 == $v0) leave the loop
                if (c.A1 == c.V0) 
                {
                    break;
                }
                // $a3 = $a3 + 0x00000010
                c.A3 = c.A3 + 16;
            }
            // $a3 = $a3 + 0x00000010
            c.A3 = c.A3 + 16;
            // $a0 = 0x00000000
            c.A0 = 0;
            // $v0 = 0x800E0000
            c.V0 = 2148401152u;
            // $v1 = 0x800E0000
            c.V1 = 2148401152u;
            // $v0 = sx16 M16[$v0 - 0x100c]
            c.V0 = (uint)(short)m.ReadU16(c.V0 - 4108);
            // $a1 = $v1 + 0x1008
            c.A1 = c.V1 + 4104;
            // M32[$a2 + 972] = $v0
            m.WriteU32(c.A2 + 972, c.V0);
            // $v1 = $a2 + $a0
            c.V1 = c.A2 + c.A0;
            // The 18 bytes at 0x800E1008 go back to record offsets 976 to 993.
            while (true)
            {
                // $v0 = $a0 + $a1
                c.V0 = c.A0 + c.A1;
                // $v0 = zx8 M8[$v0 + 0]
                c.V0 = (uint)m.ReadU8(c.V0 + 0);
                // $a0 = $a0 + 0x00000001
                c.A0 = c.A0 + 1;
                // M8[$v1 + 976] = $v0
                m.WriteU8(c.V1 + 976, (byte)(c.V0 & 0xFF));
                // $v0 = $a0 < 18
                    c.V0 = (c.A0 < 18) ? 1u : 0u;
                    if (c.V0 != 0u) 
                    { /*delay slot*/ c.V1 = c.A2 + c.A0;
                        continue;
                    }
                    /*delay slot*/
                c.V1 = c.A2 + c.A0;
                break;
            }
            // $v1 = $a2 + $a0
            c.V1 = c.A2 + c.A0;
            return;
        }

        /// <summary>MIPS: 0x801CDFE4. Function func_801CDFE4.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CDFE4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Picks values for one of the two 4-byte slots in the block at 0x800A201C. S0 is 0
            // when the word at 0x800A2034 equals 2 and 1 otherwise, and S3 is the other slot. Slot
            // S3 gets a new word at offset 68 and, if unset, a word at offset 76. Offset 64 is
            // then refreshed from the word at offset 12.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2149375972u);
            // The frame saves RA and S0 to S4. S0 to S4 hold slot indexes and slot words across
            // func_80050D24, rand and func_80051008.
            c.SP = c.SP - 40;
            // $v1 = 0x800A0000
            c.V1 = 2148139008u;
            // $v1 = $v1 + 0x201c
            c.V1 = c.V1 + 8220;
            // M32[$sp + 36] = $ra
            m.WriteU32(c.SP + 36, c.RA);
            // M32[$sp + 32] = $s4
            m.WriteU32(c.SP + 32, c.S4);
            // M32[$sp + 28] = $s3
            m.WriteU32(c.SP + 28, c.S3);
            // M32[$sp + 24] = $s2
            m.WriteU32(c.SP + 24, c.S2);
            // M32[$sp + 20] = $s1
            m.WriteU32(c.SP + 20, c.S1);
            // M32[$sp + 16] = $s0
            m.WriteU32(c.SP + 16, c.S0);
            // $v0 = M32[$v1 + 24]
            c.V0 = m.ReadU32(c.V1 + 24);
            // $v0 = $v0 ^ 2
            c.V0 = c.V0 ^ 2u;
            // $v0 = $zero < $v0
            c.V0 = (0 < c.V0) ? 1u : 0u;
            // $s0 = $v0
            c.S0 = c.V0;
            // $a0 = $s0 << 2
            c.A0 = c.S0 << 2;
            // $a0 = $a0 + $v1
            c.A0 = c.A0 + c.V1;
            // $v0 = $s0 < 1
            c.V0 = (c.S0 < 1) ? 1u : 0u;
            // $s3 = $v0
            c.S3 = c.V0;
            // $v0 = $s3 << 2
            c.V0 = c.S3 << 2;
            // $v0 = $v0 + $v1
            c.V0 = c.V0 + c.V1;
            // $a2 = M32[$v0 + 68]
            c.A2 = m.ReadU32(c.V0 + 68);
            // $s1 = M32[$v0 + 76]
            c.S1 = m.ReadU32(c.V0 + 76);
            // $v0 = 1
            c.V0 = 1;
            // $s2 = M32[$a0 + 76]
            c.S2 = m.ReadU32(c.A0 + 76);
            // $v1 = M32[$v1 + 12]
            c.V1 = m.ReadU32(c.V1 + 12);
            // $s4 = M32[$a0 + 68]
            c.S4 = m.ReadU32(c.A0 + 68);
            // The word at offset 12 picks the source. Values 1 and 3 take the level-based path
            // through func_80050D24. Any other value keeps S3's current offset-68 word, or draws a
            // random one if that word is -1.
            bool fromLevel = true;
            // if ($v1 == $v0)
            if (c.V1 == c.V0) 
            {
                // $v0 = 3
                c.V0 = 3;
            }
            else
            {
                // $v0 = 3
                c.V0 = 3;
                // if ($v1 != $v0)
                if (c.V1 != c.V0) 
                {
                    fromLevel = false;
                }
                // $v0 = 0xffffffff
                c.V0 = uint.MaxValue;
            }
            if (fromLevel)
            {
                // $a0 = $v1
                c.A0 = c.V1;
                // $a1 = $s4
                c.A1 = c.S4;
                c.RA = 2149376096u;
                func_80050D24(c, m);
                // $v1 = 0x38e30000
                c.V1 = 954400768u;
                // $v1 = $v1 | 0x8e39
                c.V1 = c.V1 | 36409u;
                // $a0 = $v0 >> 1
                c.A0 = (uint)((int)(c.V0) >> 1);
                // $lo = $a0 * $v1
                {
                    // The multiply by 0x38E38E39 keeps only the high word, and shifting that right
                    // by 2 divides by 18. The sign bit is then subtracted so the quotient
                    // truncates toward zero, and value minus 18 times quotient gives value mod 18.
                    // That sign bit comes from V0 before halving, which has the same sign.
                    // Example: func_80050D24 returns 41, halving gives 20, the quotient is 1, and
                    // the slot word becomes 2.
                    long prod = (long)((long)(int)c.A0 * (long)(int)c.V1);
                    c.LO = (uint)prod;
                    c.HI = (uint)(prod >> 32);
                }
                // $v0 = $v0 >> 31
                c.V0 = (uint)((int)(c.V0) >> 31);
                // $a3 = $hi
                c.A3 = c.HI;
                // $v1 = $a3 >> 2
                c.V1 = (uint)((int)(c.A3) >> 2);
                // $a2 = $v1 - $v0
                c.A2 = c.V1 - c.V0;
                // $v0 = $a2 << 3
                c.V0 = c.A2 << 3;
                // $v0 = $v0 + $a2
                c.V0 = c.V0 + c.A2;
                // $v0 = $v0 << 1
                c.V0 = c.V0 << 1;
                // $a2 = $a0 - $v0
                c.A2 = c.A0 - c.V0;
            }
            else if (c.A2 == c.V0) 
            {
                // $a0 = 0xffffffff
                c.A0 = uint.MaxValue;
                c.RA = 2149376164u;
                // For a non-negative draw, the shift by 4 (with the +15 bias applied only to
                // negatives) is a truncating divide by 16. The result is therefore the draw mod
                // 16, from 0 to 15; a draw of 37 gives 5.
                rand(c, m);
                // $a1 = $v0
                c.A1 = c.V0;
                // if ($a1 >= 0)
                if ((int)c.A1 >= 0) 
                {
                    // $a2 = $v0 >> 4
                    c.A2 = (uint)((int)(c.V0) >> 4);
                }
                else
                {
                    // $a2 = $v0 >> 4
                    c.A2 = (uint)((int)(c.V0) >> 4);
                    // $v0 = $a1 + 0x0000000f
                    c.V0 = c.A1 + 0x0000000fu;
                    // $a2 = $v0 >> 4
                    c.A2 = (uint)((int)(c.V0) >> 4);
                }
                // $v0 = $a2 << 4
                c.V0 = c.A2 << 4;
                // $a2 = $a1 - $v0
                c.A2 = c.A1 - c.V0;
            }
            // $a0 = 0xffffffff
            c.A0 = uint.MaxValue;
            // if ($s2 != $a0)
            if (c.S2 != c.A0) 
            {
                // $v1 = 0x800A0000
                c.V1 = 2148139008u;
            }
            else
            {
                // $v1 = 0x800A0000
                c.V1 = 2148139008u;
                // $s2 = $s0
                c.S2 = c.S0;
                // $v1 = $v1 + 0x201c
                c.V1 = c.V1 + 8220;
                // $v0 = $s0 << 2
                c.V0 = c.S0 << 2;
                // $v0 = $v0 + $v1
                c.V0 = c.V0 + c.V1;
                // M32[$v0 + 76] = $s0
                m.WriteU32(c.V0 + 76, c.S0);
            }
            // if ($s1 != $a0)
            if (c.S1 != c.A0) 
            {
                // $v0 = 0x800A0000
                c.V0 = 2148139008u;
            }
            else
            {
                // $v0 = 0x800A0000
                c.V0 = 2148139008u;
                // if ($s4 != $a2)
                if (c.S4 != c.A2) 
                {
                    // $s1 = $s3
                    c.S1 = c.S3;
                }
                else
                {
                    // $s1 = $s3
                    c.S1 = c.S3;
                    // if ($s2 == $s1)
                    if (c.S2 == c.S1) 
                    {
                        // $s1 = $s0
                        c.S1 = c.S0;
                    }
                }
            }
            // $s0 = $v0 + 0x201c
            c.S0 = c.V0 + 8220;
            // $v0 = $s3 << 2
            c.V0 = c.S3 << 2;
            // $v0 = $v0 + $s0
            c.V0 = c.V0 + c.S0;
            // M32[$v0 + 76] = $s1
            m.WriteU32(c.V0 + 76, c.S1);
            // M32[$v0 + 68] = $a2
            m.WriteU32(c.V0 + 68, c.A2);
            // $v1 = M32[$s0 + 12]
            c.V1 = m.ReadU32(c.S0 + 12);
            // $v0 = 1
            c.V0 = 1;
            // Just before this, an unset (-1) word at offset 76 of slot S0 is set to S0, and an
            // unset one of slot S3 is set to S3. The exception is when both slots share the same
            // offset-68 word and S0's word already equals S3; then S3 gets S0 instead, so a
            // filled-in word never gives both slots the same pair.
            bool scaled = true;
            // if ($v1 == $v0)
            if (c.V1 == c.V0) 
            {
                // $v0 = 3
                c.V0 = 3;
            }
            else
            {
                // $v0 = 3
                c.V0 = 3;
                // if ($v1 != $v0)
                if (c.V1 != c.V0) 
                {
                    scaled = false;
                }
                // $v0 = 4
                c.V0 = 4;
            }
            // For modes 1 and 3, func_80051008 is given twice the new slot word and its result
            // goes to offset 64. Modes 4 and 7 store 11 there instead. Every other mode leaves
            // offset 64 as it was.
            if (scaled)
            {
                // $a0 = $a2 << 1
                c.A0 = c.A2 << 1;
                c.RA = 2149376304u;
                func_80051008(c, m);
                // M32[$s0 + 64] = $v0
                m.WriteU32(c.S0 + 64, c.V0);
            }
            else
            {
                bool matched = c.V1 == c.V0;
                // $v0 = 7
                c.V0 = 7;
                if (matched || c.V1 == c.V0)
                {
                    // $v0 = 0xb
                    c.V0 = 11u;
                    // M32[$s0 + 64] = $v0
                    m.WriteU32(c.S0 + 64, c.V0);
                }
            }
            // $ra = M32[$sp + 36]
            c.RA = m.ReadU32(c.SP + 36);
            // $s4 = M32[$sp + 32]
            c.S4 = m.ReadU32(c.SP + 32);
            // $s3 = M32[$sp + 28]
            c.S3 = m.ReadU32(c.SP + 28);
            // $s2 = M32[$sp + 24]
            c.S2 = m.ReadU32(c.SP + 24);
            // $s1 = M32[$sp + 20]
            c.S1 = m.ReadU32(c.SP + 20);
            // $s0 = M32[$sp + 16]
            c.S0 = m.ReadU32(c.SP + 16);
            // $sp = $sp + 0x28
            c.SP = c.SP + 40;
            return;
        }

        /// <summary>MIPS: 0x801CE170. Function func_801CE170.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CE170(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Sets the words at 0x800DEC58 and 0x800DEC70 to 2. func_801CE218 and func_801CE1AC
            // store the same pair of 2s.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2149376368u);
            // $v0 = 0x800E0000
            c.V0 = 2148401152u;
            // $v0 = $v0 - 0x1400
            c.V0 = c.V0 - 5120;
            // $v1 = 2
            c.V1 = 2;
            // M32[$v0 + 88] = $v1
            m.WriteU32(c.V0 + 88, c.V1);
            // M32[$v0 + 112] = $v1
            m.WriteU32(c.V0 + 112, c.V1);
            return;
        }

        /// <summary>MIPS: 0x801CE188. Function func_801CE188.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CE188(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Copies the shared words at 0x800A2070 and 0x800A2074 into the two words that
            // func_801CE170 sets to 2.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2149376392u);
            // $v1 = 0x800E0000
            c.V1 = 2148401152u;
            // $v0 = 0x800A0000
            c.V0 = 2148139008u;
            // $v0 = $v0 + 0x201c
            c.V0 = c.V0 + 8220;
            // $a0 = M32[$v0 + 84]
            c.A0 = m.ReadU32(c.V0 + 84);
            // $v0 = M32[$v0 + 88]
            c.V0 = m.ReadU32(c.V0 + 88);
            // $v1 = $v1 - 0x1400
            c.V1 = c.V1 - 5120;
            // M32[$v1 + 88] = $a0
            m.WriteU32(c.V1 + 88, c.A0);
            // M32[$v1 + 112] = $v0
            m.WriteU32(c.V1 + 112, c.V0);
            return;
        }

        /// <summary>MIPS: 0x801CE1AC. Function func_801CE1AC.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CE1AC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Resets words in the block at 0x800DEC00 and fills the 16-byte entry at 0x800DEFE4,
            // the last one in the 896-byte span. Word 0 takes the shared word at 0x800A2060 when
            // the word at 0x800A2034 is 2, and the one at 0x800A2064 otherwise. Words 4 and 8 are
            // set to 0 and word 12 to -1.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2149376428u);
            // $a0 = 0x800E0000
            c.A0 = 2148401152u;
            // $a0 = $a0 - 0x138c
            c.A0 = c.A0 - 5004;
            // $v1 = $a0 - 0x74
            c.V1 = c.A0 - 116;
            // $a1 = 2
            c.A1 = 2;
            // $v0 = 1
            c.V0 = 1;
            // M32[$v1 + 4] = $v0
            m.WriteU32(c.V1 + 4, c.V0);
            // $v0 = 0x63
            c.V0 = 99;
            // $a0 = $a0 + 0x370
            c.A0 = c.A0 + 880;
            // M32[$v1 + 8] = $v0
            m.WriteU32(c.V1 + 8, c.V0);
            // $v0 = 0x800A0000
            c.V0 = 2148139008u;
            // $a2 = $v0 + 0x201c
            c.A2 = c.V0 + 8220;
            // M32[$v1 + 88] = $a1
            m.WriteU32(c.V1 + 88, c.A1);
            // M32[$v1 + 112] = $a1
            m.WriteU32(c.V1 + 112, c.A1);
            // $v1 = M32[$a2 + 24]
            c.V1 = m.ReadU32(c.A2 + 24);
            // $v0 = 0xffffffff
            c.V0 = uint.MaxValue;
            // M32[$a0 + 12] = $v0
            m.WriteU32(c.A0 + 12, c.V0);
            // M32[$a0 + 4] = $zero
            m.WriteU32(c.A0 + 4, 0);
            // if ($v1 != $a1)
            if (c.V1 != c.A1) 
            {
                // M32[$a0 + 8] = $zero
                m.WriteU32(c.A0 + 8, 0);
            }
            else
            {
                // M32[$a0 + 8] = $zero
                m.WriteU32(c.A0 + 8, 0);
                // $v0 = M32[$a2 + 68]
                c.V0 = m.ReadU32(c.A2 + 68);
                // M32[$a0 + 0] = $v0
                m.WriteU32(c.A0 + 0, c.V0);
                return;
            }
            // $v0 = M32[$a2 + 72]
            c.V0 = m.ReadU32(c.A2 + 72);
            // M32[$a0 + 0] = $v0
            m.WriteU32(c.A0 + 0, c.V0);
            return;
        }

        /// <summary>MIPS: 0x801CE218. Function func_801CE218.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CE218(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Writes the same 2s as func_801CE170, plus 11 in the word at 0x800DEC40.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2149376536u);
            // $v0 = 0x800E0000
            c.V0 = 2148401152u;
            // $v0 = $v0 - 0x1400
            c.V0 = c.V0 - 5120;
            // $v1 = 0xb
            c.V1 = 11;
            // M32[$v0 + 64] = $v1
            m.WriteU32(c.V0 + 64, c.V1);
            // $v1 = 2
            c.V1 = 2;
            // M32[$v0 + 88] = $v1
            m.WriteU32(c.V0 + 88, c.V1);
            // M32[$v0 + 112] = $v1
            m.WriteU32(c.V0 + 112, c.V1);
            return;
        }

        /// <summary>MIPS: 0x801CE238. Function func_801CE238.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CE238(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Builds a random setup in the block at 0x800DEC00. A start value found by counting
            // down goes to 0x800DEC40, then two 24-byte entries are filled, then fixed words and
            // 32 bytes from 0x800A1D34 follow.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2149376568u);
            c.SP = c.SP - 40;
            // M32[$sp + 32] = $ra
            m.WriteU32(c.SP + 32, c.RA);
            // M32[$sp + 28] = $s3
            m.WriteU32(c.SP + 28, c.S3);
            // M32[$sp + 24] = $s2
            m.WriteU32(c.SP + 24, c.S2);
            // M32[$sp + 20] = $s1
            m.WriteU32(c.SP + 20, c.S1);
            // M32[$sp + 16] = $s0
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 2149376596u;
            rand(c, m);
            // $v1 = 0x38e30000
            c.V1 = 954400768u;
            // $v1 = $v1 | 0x8e39
            c.V1 = c.V1 | 36409u;
            // $lo = $v0 * $v1
            {
                // This is the same divide-by-18 step, applied to the rand result. Four is added
                // afterwards, so a draw of 40 gives quotient 2, remainder 4 and a start value of
                // 8. Non-negative draws give start values from 4 to 21.
                long prod = (long)((long)(int)c.V0 * (long)(int)c.V1);
                c.LO = (uint)prod;
                c.HI = (uint)(prod >> 32);
            }
            // $v1 = $v0 >> 31
            c.V1 = (uint)((int)(c.V0) >> 31);
            // $a3 = $hi
            c.A3 = c.HI;
            // $a0 = $a3 >> 2
            c.A0 = (uint)((int)(c.A3) >> 2);
            // $a0 = $a0 - $v1
            c.A0 = c.A0 - c.V1;
            // $v1 = $a0 << 3
            c.V1 = c.A0 << 3;
            // $v1 = $v1 + $a0
            c.V1 = c.V1 + c.A0;
            // $v1 = $v1 << 1
            c.V1 = c.V1 << 1;
            // $v0 = $v0 - $v1
            c.V0 = c.V0 - c.V1;
            // $s0 = $v0 + 4
            c.S0 = c.V0 + 4;
            // The start value is counted down by one until func_801CFD9C returns zero and
            // func_80051228 returns non-zero for it. There is no other exit from this loop.
            while (true)
            {
                // $a0 = $s0
                c.A0 = c.S0;
                c.RA = 2149376652u;
                func_801CFD9C(c, m);
                // if ($v0 == 0)
                if (c.V0 == 0) 
                {
                    // $a0 = $s0
                    c.A0 = c.S0;
                    c.RA = 2149376668u;
                    func_80051228(c, m);
                    // if ($v0 != 0) leave the loop
                    if (c.V0 != 0) 
                    {
                        // $v0 = 0x800E0000
                        c.V0 = 2148401152u;
                        break;
                    }
                    /*delay slot*/
                    // $v0 = 0x800E0000
                    c.V0 = 2148401152u;
                }
                // $s0 = $s0 - 1
                c.S0 = c.S0 - 1;
            }
            // $v0 = $v0 - 0x1400
            c.V0 = c.V0 - 5120;
            // M32[$v0 + 64] = $s0
            m.WriteU32(c.V0 + 64, c.S0);
            // $s2 = $zero
            c.S2 = 0;
            // $s3 = $v0
            c.S3 = c.V0;
            // $s1 = $s3 + 0x44
            c.S1 = c.S3 + 68;
            // Fills two 24-byte entries at 0x800DEC44 and 0x800DEC5C. S2 is the entry index, 0
            // then 1, and it reaches func_8005113C before it is incremented.
            while (true)
            {
                // $v0 = 1
                c.V0 = 1;
                // M32[$s1 + 12] = $v0
                m.WriteU32(c.S1 + 12, c.V0);
                c.RA = 2149376716u;
                rand(c, m);
                // $v1 = 0x38e30000
                c.V1 = 954400768u;
                // $v1 = $v1 | 0x8e39
                c.V1 = c.V1 | 36409u;
                // $lo = $v0 * $v1
                {
                    // Each entry's first candidate is a fresh draw mod 18, which is 0 to 17 for a
                    // non-negative draw.
                    long prod = (long)((long)(int)c.V0 * (long)(int)c.V1);
                    c.LO = (uint)prod;
                    c.HI = (uint)(prod >> 32);
                }
                // $v1 = $v0 >> 31
                c.V1 = (uint)((int)(c.V0) >> 31);
                // $a3 = $hi
                c.A3 = c.HI;
                // $a0 = $a3 >> 2
                c.A0 = (uint)((int)(c.A3) >> 2);
                // $s0 = $a0 - $v1
                c.S0 = c.A0 - c.V1;
                // $v1 = $s0 << 3
                c.V1 = c.S0 << 3;
                // $v1 = $v1 + $s0
                c.V1 = c.V1 + c.S0;
                // $v1 = $v1 << 1
                c.V1 = c.V1 << 1;
                // $s0 = $v0 - $v1
                c.S0 = c.V0 - c.V1;
                // Draws repeat until func_801CFD84 returns zero for the candidate. A0 is loaded
                // with the entry index on both paths, as the delay slot does, so the call after
                // the loop receives it.
                while (true)
                {
                    // $a0 = $s0
                    c.A0 = c.S0;
                    c.RA = 2149376768u;
                    func_801CFD84(c, m);
                    // if ($v0 == 0) leave the loop
                    if (c.V0 == 0) 
                    {
                        // $a0 = $s2
                        c.A0 = c.S2;
                        break;
                    }
                    /*delay slot*/
                    // $a0 = $s2
                    c.A0 = c.S2;
                    c.RA = 2149376784u;
                    rand(c, m);
                    // Each retry replaces the candidate with rand mod the candidate, so for a
                    // non-negative draw the new value is below the old one. The emulated signed
                    // divide leaves LO and HI untouched when the divisor is zero. For 0x80000000
                    // divided by -1 it forces the MIPS result instead.
                    if (c.S0 != 0) 
                    {
                        if (c.V0 == 2147483648u && c.S0 == uint.MaxValue) 
                        {
                            // $lo = 0x80000000
                            c.LO = 2147483648u;
                            // $hi = 0
                            c.HI = 0;
                        }
                        else
                        {
                            // $lo = $v0 / $s0
                            c.LO = (uint)((int)(c.V0) / (int)(c.S0));
                            // $hi = $v0 % $s0
                            c.HI = (uint)((int)(c.V0) % (int)(c.S0));
                        }
                    }
                    if (c.S0 == 0)
                    {
                        Bios.Break(c, m); // fallback for div-by-zero
                    }
                    // $at = 0xffffffff
                    c.At = uint.MaxValue;
                    // if ($s0 != $at)
                    if (c.S0 != c.At) 
                    {
                        // $at = 0x80000000
                        c.At = 2147483648u;
                    }
                    else
                    {
                        // $at = 0x80000000
                        c.At = 2147483648u;
                        // if ($v0 == $at)
                        if (c.V0 == c.At) 
                        {
                            // 0x80000000 divided by -1 also reaches Bios.Break. By this point LO
                            // and HI already hold the MIPS overflow result.
                            Bios.Break(c, m);
                        }
                    }
                    // $s0 = $hi
                    c.S0 = c.HI;
                }
                // $s2 = $s2 + 1
                c.S2 = c.S2 + 1;
                // $v0 = $s0 << 1
                c.V0 = c.S0 << 1;
                // M32[$s1 + 0] = $v0
                m.WriteU32(c.S1 + 0, c.V0);
                // $a2 = M32[$s3 + 64]
                c.A2 = m.ReadU32(c.S3 + 64);
                // $a1 = $s0
                c.A1 = c.S0;
                c.RA = 2149376860u;
                // func_8005113C receives the entry index, the candidate and the start value stored
                // at 0x800DEC40. Its result becomes the entry's second word; the first word is
                // twice the candidate.
                func_8005113C(c, m);
                // M32[$s1 + 4] = $v0
                m.WriteU32(c.S1 + 4, c.V0);
                // $v0 = 2
                c.V0 = 2;
                // M32[$s1 + 8] = $zero
                m.WriteU32(c.S1 + 8, 0);
                // M32[$s1 + 16] = $zero
                m.WriteU32(c.S1 + 16, 0);
                // M32[$s1 + 20] = $v0
                m.WriteU32(c.S1 + 20, c.V0);
                // $v0 = $s2 < $v0
                    c.V0 = ((int)(c.S2) < (int)(c.V0)) ? 1u : 0u;
                    if (c.V0 != 0u) 
                    { /*delay slot*/ c.S1 = c.S1 + 24;
                        continue;
                    }
                    /*delay slot*/
                c.S1 = c.S1 + 24;
                // Once both entries are filled, if their first words match and their second words
                // match too, one second word is changed so the entries differ. A shared zero makes
                // the second entry's word 1; a shared non-zero value makes the first entry's word
                // 0.
                break;
            }
            // $s1 = $s1 + 0x18
            c.S1 = c.S1 + 24;
            // $v0 = 0x800E0000
            c.V0 = 2148401152u;
            // $a0 = $v0 - 0x1400
            c.A0 = c.V0 - 5120;
            // $v1 = M32[$a0 + 68]
            c.V1 = m.ReadU32(c.A0 + 68);
            // $v0 = M32[$a0 + 92]
            c.V0 = m.ReadU32(c.A0 + 92);
            // if ($v1 != $v0)
            if (c.V1 != c.V0) 
            {
                // $v1 = 0x800E0000
                c.V1 = 2148401152u;
            }
            else
            {
                // $v1 = 0x800E0000
                c.V1 = 2148401152u;
                // $v1 = M32[$a0 + 72]
                c.V1 = m.ReadU32(c.A0 + 72);
                // $v0 = M32[$a0 + 96]
                c.V0 = m.ReadU32(c.A0 + 96);
                // if ($v1 == $v0)
                if (c.V1 == c.V0) 
                {
                    // if ($v1 == 0)
                    if (c.V1 == 0) 
                    {
                        // $v0 = 1
                        c.V0 = 1;
                        // M32[$a0 + 96] = $v0
                        m.WriteU32(c.A0 + 96, c.V0);
                    }
                    else
                    {
                        // $v0 = 1
                        c.V0 = 1;
                        // M32[$a0 + 72] = $zero
                        m.WriteU32(c.A0 + 72, 0);
                    }
                }
                // $v1 = 0x800E0000
                c.V1 = 2148401152u;
            }
            // $v1 = $v1 - 0x1400
            c.V1 = c.V1 - 5120;
            // $a0 = 1
            c.A0 = 1;
            // $v0 = 0x3b
            c.V0 = 59;
            // M32[$v1 + 8] = $v0
            m.WriteU32(c.V1 + 8, c.V0);
            // $v0 = 0x800A0000
            c.V0 = 2148139008u;
            // M32[$v1 + 4] = $a0
            m.WriteU32(c.V1 + 4, c.A0);
            // M32[$v1 + 12] = $a0
            m.WriteU32(c.V1 + 12, c.A0);
            // $t2 = $v0 + 0x1d34
            c.T2 = c.V0 + 7476;
            // A ReadWordLeft at offset+3 paired with a ReadWordRight at offset+0 rebuilds one
            // 32-bit word from an address that may be unaligned; the write pairs do the same in
            // reverse. This group copies 16 bytes from 0x800A1D34 to 0x800DEC18.
            c.A3 = m.ReadWordLeft(c.A3, c.T2 + 3u);
            c.A3 = m.ReadWordRight(c.A3, c.T2 + 0u);
            c.T0 = m.ReadWordLeft(c.T0, c.T2 + 7u);
            c.T0 = m.ReadWordRight(c.T0, c.T2 + 4u);
            c.T1 = m.ReadWordLeft(c.T1, c.T2 + 11u);
            c.T1 = m.ReadWordRight(c.T1, c.T2 + 8u);
            m.WriteWordLeft(c.V1 + 27u, c.A3);
            m.WriteWordRight(c.V1 + 24u, c.A3);
            m.WriteWordLeft(c.V1 + 31u, c.T0);
            m.WriteWordRight(c.V1 + 28u, c.T0);
            m.WriteWordLeft(c.V1 + 35u, c.T1);
            m.WriteWordRight(c.V1 + 32u, c.T1);
            c.A3 = m.ReadWordLeft(c.A3, c.T2 + 15u);
            c.A3 = m.ReadWordRight(c.A3, c.T2 + 12u);
            m.WriteWordLeft(c.V1 + 39u, c.A3);
            m.WriteWordRight(c.V1 + 36u, c.A3);
            // $v0 = $v0 + 0x1d34
            c.V0 = c.V0 + 7476;
            // V0 is rebuilt as the source pointer because T2 held it and is loaded with data in
            // this group. These 16 bytes come from 0x800A1D44 and land at 0x800DEC28, directly
            // after the first 16.
            c.A3 = m.ReadWordLeft(c.A3, c.V0 + 19u);
            c.A3 = m.ReadWordRight(c.A3, c.V0 + 16u);
            c.T0 = m.ReadWordLeft(c.T0, c.V0 + 23u);
            c.T0 = m.ReadWordRight(c.T0, c.V0 + 20u);
            c.T1 = m.ReadWordLeft(c.T1, c.V0 + 27u);
            c.T1 = m.ReadWordRight(c.T1, c.V0 + 24u);
            c.T2 = m.ReadWordLeft(c.T2, c.V0 + 31u);
            c.T2 = m.ReadWordRight(c.T2, c.V0 + 28u);
            m.WriteWordLeft(c.V1 + 43u, c.A3);
            m.WriteWordRight(c.V1 + 40u, c.A3);
            m.WriteWordLeft(c.V1 + 47u, c.T0);
            m.WriteWordRight(c.V1 + 44u, c.T0);
            m.WriteWordLeft(c.V1 + 51u, c.T1);
            m.WriteWordRight(c.V1 + 48u, c.T1);
            m.WriteWordLeft(c.V1 + 55u, c.T2);
            m.WriteWordRight(c.V1 + 52u, c.T2);
            // $ra = M32[$sp + 32]
            c.RA = m.ReadU32(c.SP + 32);
            // $v0 = 0x80
            c.V0 = 128;
            // M32[$v1 + 56] = $zero
            m.WriteU32(c.V1 + 56, 0);
            // M32[$v1 + 60] = $v0
            m.WriteU32(c.V1 + 60, c.V0);
            // $s3 = M32[$sp + 28]
            c.S3 = m.ReadU32(c.SP + 28);
            // $s2 = M32[$sp + 24]
            c.S2 = m.ReadU32(c.SP + 24);
            // $s1 = M32[$sp + 20]
            c.S1 = m.ReadU32(c.SP + 20);
            // $s0 = M32[$sp + 16]
            c.S0 = m.ReadU32(c.SP + 16);
            // $sp = $sp + 0x28
            c.SP = c.SP + 40;
            return;
        }

        /// <summary>MIPS: 0x801CE494. Function func_801CE494.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CE494(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Writes ten 16-byte entries starting at 0x800DEF44: four with fixed words, then six
            // set to -1, 0, 0, 0. The ten entries end at 0x800DEFE4, where the entry written by
            // func_801CE1AC begins, and all of them lie inside the 896-byte span that the load
            // routine copies.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2149377172u);
            // $t0 = 4
            c.T0 = 4;
            // $t1 = 0xffffffff
            c.T1 = uint.MaxValue;
            // $v0 = 0x800E0000
            c.V0 = 2148401152u;
            // $v0 = $v0 - 0x138c
            c.V0 = c.V0 - 5004;
            // $a3 = $v0 + 0x310
            c.A3 = c.V0 + 784;
            // $v1 = 0xd
            c.V1 = 13;
            // M32[$v0 + 720] = $v1
            m.WriteU32(c.V0 + 720, c.V1);
            // $v0 = $v0 + 0x2d0
            c.V0 = c.V0 + 720;
            // $v1 = 0xa
            c.V1 = 10;
            // $a2 = $t0
            c.A2 = c.T0;
            // $a0 = 1
            c.A0 = 1;
            // M32[$v0 + 4] = $v1
            m.WriteU32(c.V0 + 4, c.V1);
            // $v1 = 0xe
            c.V1 = 14;
            // $a1 = 7
            c.A1 = 7;
            // M32[$v0 + 16] = $v1
            m.WriteU32(c.V0 + 16, c.V1);
            // $v1 = 3
            c.V1 = 3;
            // M32[$v0 + 24] = $v1
            m.WriteU32(c.V0 + 24, c.V1);
            // $v1 = 2
            c.V1 = 2;
            // M32[$v0 + 8] = $a2
            m.WriteU32(c.V0 + 8, c.A2);
            // M32[$v0 + 12] = $a0
            m.WriteU32(c.V0 + 12, c.A0);
            // M32[$v0 + 20] = $a1
            m.WriteU32(c.V0 + 20, c.A1);
            // M32[$v0 + 28] = $a0
            m.WriteU32(c.V0 + 28, c.A0);
            // M32[$v0 + 32] = $a1
            m.WriteU32(c.V0 + 32, c.A1);
            // M32[$v0 + 36] = $a2
            m.WriteU32(c.V0 + 36, c.A2);
            // M32[$v0 + 40] = $a0
            m.WriteU32(c.V0 + 40, c.A0);
            // M32[$v0 + 44] = $a0
            m.WriteU32(c.V0 + 44, c.A0);
            // M32[$v0 + 48] = $a2
            m.WriteU32(c.V0 + 48, c.A2);
            // M32[$v0 + 52] = $v1
            m.WriteU32(c.V0 + 52, c.V1);
            // M32[$v0 + 56] = $zero
            m.WriteU32(c.V0 + 56, 0);
            // M32[$v0 + 60] = $a0
            m.WriteU32(c.V0 + 60, c.A0);
            // T0 starts at 4 because four entries are already written, so this loop runs six
            // times, for indices 4 to 9.
            while (true)
            {
                // M32[$a3 + 0] = $t1
                m.WriteU32(c.A3 + 0, c.T1);
                // M32[$a3 + 4] = $zero
                m.WriteU32(c.A3 + 4, 0);
                // M32[$a3 + 8] = $zero
                m.WriteU32(c.A3 + 8, 0);
                // M32[$a3 + 12] = $zero
                m.WriteU32(c.A3 + 12, 0);
                // $t0 = $t0 + 1
                c.T0 = c.T0 + 1;
                // $v0 = $t0 < 10
                    c.V0 = ((int)(c.T0) < 10) ? 1u : 0u;
                    if (c.V0 != 0u) 
                    { /*delay slot*/ c.A3 = c.A3 + 16;
                        continue;
                    }
                    /*delay slot*/
                c.A3 = c.A3 + 16;
                break;
            }
            // $a3 = $a3 + 0x10
            c.A3 = c.A3 + 16;
            return;
        }
    }
}
