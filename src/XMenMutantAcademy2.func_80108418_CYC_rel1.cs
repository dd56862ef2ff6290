/*
 * Sets up one 1580-byte record, picked by the index in A0 from a table at 0x800B3288, and then
 * configures five numbered slots (0 to 4) inside it through a fixed chain of calls. Every call
 * gets the record address in A0 and the slot number in A1, with extra arguments in A2, A3 and the
 * outgoing stack words at SP+16 and SP+20. Each slot starts with func_80058504, which is given a
 * 44-byte entry from a table at 0x800B2BA8. The index for that entry is read from a global word.
 * Slots 0, 1 and 2 repeat some calls once per element, using a signed 16-bit count stored at
 * offset 0 of the record. The record pointer and a few reused constants live in S registers, which
 * the code saves on entry and restores at exit so they survive the calls.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes its input only in A0 and returns nothing meaningful. On exit SP, RA and S0 to S4
        /// hold their entry values. A, V and T registers and HI/LO hold whatever the last steps
        /// left in them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80108418_CYC_rel1(CpuContext c, IMemory m)
        {
            // The block up to the first call builds a 48-byte frame and saves RA and S0 to S4 at
            // SP+24..44; SP+16 and SP+20 stay free for outgoing arguments. It also turns A0 into a
            // record address with shifts and adds: 3a, then 99a, then 396a, then 395a, then 1580a.
            // For example, A0 = 2 gives S4 = 0x800B3288 + 3160. Before the first call it stores
            // byte 1 at +1516, halfword 0 at +1518 and the word 0x80108CC0 (0x80110000 plus the
            // sign-extended 0x8CC0) at +1528.
            CallRing.Enter(0x80108418u);
            // 0x80108418: addiu       $sp, $sp, -0x30
            c.SP = c.SP - 48u;
            // 0x8010841C: sll         $v0, $a0, 1
            c.V0 = c.A0 << 1;
            // 0x80108420: addu        $v0, $v0, $a0
            c.V0 = c.V0 + c.A0;
            // 0x80108424: sll         $v1, $v0, 5
            c.V1 = c.V0 << 5;
            // 0x80108428: addu        $v0, $v0, $v1
            c.V0 = c.V0 + c.V1;
            // 0x8010842C: sll         $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // 0x80108430: subu        $v0, $v0, $a0
            c.V0 = c.V0 - c.A0;
            // 0x80108434: sll         $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // 0x80108438: lui         $v1, 0x800B
            c.V1 = unchecked((uint)((int)(0x800Bu << 16)));
            // 0x8010843C: addiu       $v1, $v1, 0x3288
            c.V1 = c.V1 + unchecked((uint)(short)0x3288);
            // 0x80108440: sw          $s4, 0x28($sp)
            m.WriteU32(c.SP + 40u, c.S4);
            // 0x80108444: addu        $s4, $v0, $v1
            c.S4 = c.V0 + c.V1;
            // 0x80108448: addu        $a0, $zero, $s4
            c.A0 = c.S4;
            // 0x8010844C: addiu       $a1, $zero, 1
            c.A1 = unchecked((uint)(short)0x0001);
            // 0x80108450: addu        $v0, $zero, $a1
            c.V0 = c.A1;
            // 0x80108454: sw          $ra, 0x2C($sp)
            m.WriteU32(c.SP + 44u, c.RA);
            // 0x80108458: sw          $s3, 0x24($sp)
            m.WriteU32(c.SP + 36u, c.S3);
            // 0x8010845C: sw          $s2, 0x20($sp)
            m.WriteU32(c.SP + 32u, c.S2);
            // 0x80108460: sw          $s1, 0x1C($sp)
            m.WriteU32(c.SP + 28u, c.S1);
            // 0x80108464: sw          $s0, 0x18($sp)
            m.WriteU32(c.SP + 24u, c.S0);
            // 0x80108468: sb          $v0, 0x5EC($s4)
            m.WriteU8(c.S4 + 1516u, (byte)c.V0);
            // 0x8010846C: lui         $v0, 0x8011
            c.V0 = unchecked((uint)((int)(0x8011u << 16)));
            // 0x80108470: addiu       $v0, $v0, -0x7340
            c.V0 = c.V0 + unchecked((uint)(short)0x8CC0);
            // 0x80108474: sh          $zero, 0x5EE($s4)
            m.WriteU16(c.S4 + 1518u, (ushort)0);
            // 0x80108478: sw          $v0, 0x5F8($s4)
            m.WriteU32(c.S4 + 1528u, c.V0);
            // 0x8010847C: jal         0x80058418
            c.RA = 0x80108480u;
            // A0 is already the record and A1 is already 1 from the set-up above. The delay-slot
            // copy of S4 into A0 that follows is therefore redundant for this call.
            func_80058418(c, m);
            // 0x80108480: addu        $a0, $zero, $s4
            c.A0 = c.S4;
            // A0 still equals S4 because the copy just above runs after the return. This gives
            // func_80058478 the record with A1 = 5.
            c.A1 = unchecked((uint)(short)0x0005);
            c.RA = 0x8010848Cu;
            func_80058478(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            // A1 is zeroed first so that A2 and A3 can copy it, which makes all three extra
            // arguments zero.
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801084A0u;
            func_800584D4(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801084B4u;
            func_800584E4(c, m);
            c.A0 = c.S4;
            // The sign-extended 0x1000 is passed in A1, A2 and A3 alike.
            c.A1 = unchecked((uint)(short)0x1000);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801084C8u;
            func_800584F4(c, m);

            // layer 0
            c.A0 = c.S4;
            // Slot 0 takes its table index from the word at 0x800E0000 - 9808.
            c.V0 = unchecked((uint)((int)(0x800Eu << 16)));
            c.V0 = m.ReadU32(c.V0 - 9808u);
            c.A1 = 0u;
            // These steps scale the index by 44: 2v, 3v, 12v, 11v, then 44v. For example, index 3
            // gives 132, so A2 = 0x800B2BA8 + 132 = 0x800B2C2C.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = unchecked((uint)((int)(0x800Bu << 16)));
            c.V0 = c.V0 + unchecked((uint)(short)0x2BA8);
            c.A2 = c.A2 + c.V0;
            c.RA = 0x801084FCu;
            // func_80058504 starts every slot. A3 is not set here, so it carries whatever the
            // previous callee left in it.
            func_80058504(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108510u;
            func_8005857C(c, m);
            // The element count is the halfword at record offset 0, sign-extended. A stored value
            // of 0x8000 or above reads as negative.
            c.V0 = (uint)(short)m.ReadU16(c.S4);
            c.S0 = 0u;
            // A count of zero or less skips the loop entirely. Otherwise the do-while runs at
            // least once.
            if ((int)c.V0 > 0)
            {
                do
                {
                    c.A0 = c.S4;
                    c.A1 = 0u;
                    // A2 is the element index truncated to 16 bits and A3 to 8 bits. For example,
                    // index 300 passes A3 = 44.
                    c.A2 = c.S0 & 0xFFFFu;
                    c.A3 = c.S0 & 0xFFu;
                    c.RA = 0x80108534u;
                    func_800586D8(c, m);
                    // The count is read again after each call, so a callee that changes offset 0
                    // changes how many passes run.
                    c.V0 = (uint)(short)m.ReadU16(c.S4);
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                } while (c.V0 != 0u);
            }
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010855Cu;
            // The rest of slot 0 runs once, after the first loop, each call with zero extra
            // arguments unless set otherwise.
            func_80058834(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108570u;
            func_80058990(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S4);
            c.S0 = 0u;
            if ((int)c.V0 > 0)
            {
                do
                {
                    // These lines compute A3 = index mod 4 using a signed shift. For index 6: 6 >>
                    // 2 = 1, 1 << 2 = 4, 6 - 4 = 2. The +3 adjustment only matters for negative
                    // values, and the index here starts at 0 and only grows.
                    c.A3 = c.S0;
                    c.A2 = c.S0 & 0xFFFFu;
                    if ((int)c.S0 < 0)
                    {
                        c.A3 = c.S0 + 3u;
                    }
                    c.A0 = c.S4;
                    c.A1 = 0u;
                    c.A3 = (uint)((int)c.A3 >> 2);
                    c.A3 = c.A3 << 2;
                    c.A3 = c.S0 - c.A3;
                    c.A3 = c.A3 & 0xFFu;
                    c.RA = 0x801085ACu;
                    func_80058AEC(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S4);
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                } while (c.V0 != 0u);
            }
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // SP+16 and SP+20 act as the fifth and sixth arguments. Here both are zero.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x801085DCu;
            func_80058C48(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // func_80058DEC receives 0x400 as the fifth argument and 0 as the sixth.
            c.V0 = unchecked((uint)(short)0x0400);
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x801085FCu;
            func_80058DEC(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            // func_80058F90 receives 0x1000 three times: in A3 and in both stack slots.
            c.A3 = unchecked((uint)(short)0x1000);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x8010861Cu;
            func_80058F90(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            // func_80059134 is given A3 = 2 for slots 0, 1, 3 and 4, and A1 (also 2) for slot 2.
            c.A3 = unchecked((uint)(short)0x0002);
            c.RA = 0x80108630u;
            func_80059134(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            // Slot 0 passes 0x80 in A3 and in both stack slots. The other slots use different
            // values.
            c.A3 = unchecked((uint)(short)0x0080);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80108650u;
            func_80059290(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            // func_80059434 gets A3 = 1 in every slot.
            c.A3 = unchecked((uint)(short)0x0001);
            c.RA = 0x80108664u;
            func_80059434(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108678u;
            func_80059590(c, m);
            c.A0 = c.S4;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010868Cu;
            func_800596EC(c, m);

            // layer 1
            c.A0 = c.S4;
            // Only slot 1 sets the byte at record offset +1260, to 1, before its set-up.
            c.V0 = unchecked((uint)(short)0x0001);
            m.WriteU8(c.S4 + 1260u, (byte)c.V0);
            c.V0 = unchecked((uint)((int)(0x800Eu << 16)));
            // Slot 1 reads its table index from 0x800E0000 - 9800, eight bytes past slot 0's index
            // word.
            c.V0 = m.ReadU32(c.V0 - 9800u);
            c.A1 = unchecked((uint)(short)0x0001);
            // Shifting by A1 & 31 gives a shift of 1 because A1 holds 1. The index is therefore
            // scaled by 44 exactly as in slot 0.
            c.A2 = c.V0 << ((int)c.A1 & 31);
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = unchecked((uint)((int)(0x800Bu << 16)));
            c.V0 = c.V0 + unchecked((uint)(short)0x2BA8);
            c.A2 = c.A2 + c.V0;
            c.RA = 0x801086C8u;
            func_80058504(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801086DCu;
            func_8005857C(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S4);
            c.S0 = 0u;
            if ((int)c.V0 > 0)
            {
                // S1 = 0x66666667 is the multiplier for signed division by 10 without a divide
                // instruction. Keeping it in S1 lets it survive the calls inside the loop.
                c.S1 = unchecked((uint)((int)(0x6666u << 16)));
                c.S1 = c.S1 | 0x6667u;
                // HI is computed before the loop because the loop body reads it at the top, before
                // any call can change it.
                long product = (long)(int)c.S0 * (long)(int)c.S1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                while (true)
                {
                    c.A0 = c.S4;
                    c.A1 = unchecked((uint)(short)0x0001);
                    c.A2 = c.S0 & 0xFFFFu;
                    // A3 = index mod 10. V1 = (HI >> 2) - sign gives the index divided by 10, and
                    // the rest subtracts ten times that. For index 23: 23 * 0x66666667 >> 32 = 9,
                    // 9 >> 2 = 2, 2 * 10 = 20, 23 - 20 = 3.
                    c.V0 = (uint)((int)c.S0 >> 31);
                    c.T0 = c.HI;
                    c.V1 = (uint)((int)c.T0 >> 2);
                    c.V1 = c.V1 - c.V0;
                    c.A3 = c.V1 << 2;
                    c.A3 = c.A3 + c.V1;
                    c.A3 = c.A3 << ((int)c.A1 & 31);
                    c.A3 = c.S0 - c.A3;
                    c.A3 = c.A3 & 0xFFu;
                    c.RA = 0x8010872Cu;
                    func_800586D8(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S4);
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    // HI is recomputed for the incremented index so it is ready when the next pass
                    // reads it at the top.
                    product = (long)(int)c.S0 * (long)(int)c.S1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                }
                // After the loop exits, one more product is formed for the final index. Nothing
                // later in this routine reads HI or LO.
                product = (long)(int)c.S0 * (long)(int)c.S1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108754u;
            func_80058834(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108768u;
            func_80058990(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8010877Cu;
            // In slot 1, func_80058AEC runs once with zero arguments instead of once per element
            // as in slots 0 and 2.
            func_80058AEC(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80108798u;
            func_80058C48(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.V0 = unchecked((uint)(short)0x0400);
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x801087B8u;
            func_80058DEC(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            c.A3 = unchecked((uint)(short)0x1000);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x801087D8u;
            func_80058F90(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            c.A3 = unchecked((uint)(short)0x0002);
            c.RA = 0x801087ECu;
            func_80059134(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            // Slot 1 passes 0xFF in A3 and 0x20 in both stack slots to func_80059290.
            c.A3 = unchecked((uint)(short)0x00FF);
            c.V0 = unchecked((uint)(short)0x0020);
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x8010880Cu;
            func_80059290(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            // A3 copies A1, which is 1, the same value the other slots pass to func_80059434.
            c.A3 = c.A1;
            c.RA = 0x80108820u;
            func_80059434(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108834u;
            func_80059590(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0001);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108848u;
            func_800596EC(c, m);

            // layer 2
            c.A0 = c.S4;
            c.V0 = unchecked((uint)((int)(0x800Eu << 16)));
            // Slot 2 reads its table index from 0x800E0000 - 9796.
            c.V0 = m.ReadU32(c.V0 - 9796u);
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            // A1 is 2 here, so both shifts by A1 & 31 are shifts by 2. The result is still 44
            // times the index.
            c.A2 = c.A2 << ((int)c.A1 & 31);
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << ((int)c.A1 & 31);
            c.V0 = unchecked((uint)((int)(0x800Bu << 16)));
            c.V0 = c.V0 + unchecked((uint)(short)0x2BA8);
            c.A2 = c.A2 + c.V0;
            c.RA = 0x8010887Cu;
            func_80058504(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108890u;
            func_8005857C(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801088A4u;
            // From slot 2 on, func_800586D8 runs once with zero extra arguments rather than once
            // per element.
            func_800586D8(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801088B8u;
            func_80058834(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801088CCu;
            func_80058990(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S4);
            c.S0 = 0u;
            if ((int)c.V0 > 0)
            {
                do
                {
                    c.A3 = c.S0;
                    c.A2 = c.S0 & 0xFFFFu;
                    if ((int)c.S0 < 0)
                    {
                        c.A3 = c.S0 + 3u;
                    }
                    c.A0 = c.S4;
                    c.A1 = unchecked((uint)(short)0x0002);
                    // The same index-mod-4 computation as in slot 0, with the shift amount of 2
                    // taken from A1.
                    c.A3 = (uint)((int)c.A3 >> ((int)c.A1 & 31));
                    c.A3 = c.A3 << ((int)c.A1 & 31);
                    c.A3 = c.S0 - c.A3;
                    c.A3 = c.A3 & 0xFFu;
                    c.RA = 0x80108908u;
                    func_80058AEC(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S4);
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                } while (c.V0 != 0u);
            }
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80108938u;
            func_80058C48(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = c.A2;
            // 0x400 is kept in S3 so slots 3 and 4 can pass it again after later calls.
            c.S3 = unchecked((uint)(short)0x0400);
            m.WriteU32(c.SP + 16u, c.S3);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80108958u;
            func_80058DEC(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            // Slot 2 uses 0xAF0 in place of 0x1000 for A3 and both stack slots of func_80058F90.
            c.A3 = unchecked((uint)(short)0x0AF0);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80108978u;
            func_80058F90(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = c.A1;
            c.RA = 0x8010898Cu;
            func_80059134(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = unchecked((uint)(short)0x00FF);
            // 0xFF is kept in S2 so slot 3 can reuse it for both stack arguments.
            c.S2 = c.A3;
            m.WriteU32(c.SP + 16u, c.S2);
            m.WriteU32(c.SP + 20u, c.S2);
            c.RA = 0x801089ACu;
            func_80059290(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = unchecked((uint)(short)0x0001);
            c.RA = 0x801089C0u;
            func_80059434(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801089D4u;
            func_80059590(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0002);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x801089E8u;
            func_800596EC(c, m);

            // layer 3
            c.A0 = c.S4;
            // S1 becomes 0x800E0000 - 9848, so S1 + 44 addresses the word at 0x800E0000 - 9804. S0
            // keeps the table base 0x800B2BA8. Both values stay set through slots 3 and 4.
            c.S1 = unchecked((uint)((int)(0x800Eu << 16)));
            c.S1 = c.S1 - 9848u;
            c.A1 = unchecked((uint)(short)0x0003);
            c.S0 = unchecked((uint)((int)(0x800Bu << 16)));
            // Slot 3 reads its table index from the word at S1 + 44.
            c.V0 = m.ReadU32(c.S1 + 44u);
            c.S0 = c.S0 + unchecked((uint)(short)0x2BA8);
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            // This adds the table base held in S0 rather than rebuilding it, giving the same base
            // + 44 times index result.
            c.A2 = c.A2 + c.S0;
            c.RA = 0x80108A20u;
            func_80058504(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108A34u;
            func_8005857C(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108A48u;
            func_800586D8(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108A5Cu;
            func_80058834(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108A70u;
            func_80058990(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108A84u;
            func_80058AEC(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80108AA0u;
            func_80058C48(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = c.A2;
            // S3 still holds 0x400 here, because this code relies on called routines preserving S
            // registers.
            m.WriteU32(c.SP + 16u, c.S3);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80108ABCu;
            func_80058DEC(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = unchecked((uint)(short)0x1000);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80108ADCu;
            func_80058F90(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = unchecked((uint)(short)0x0002);
            c.RA = 0x80108AF0u;
            func_80059134(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = unchecked((uint)(short)0x00FF);
            // S2 still holds 0xFF from slot 2, so func_80059290 gets 0xFF in A3 and both stack
            // slots.
            m.WriteU32(c.SP + 16u, c.S2);
            m.WriteU32(c.SP + 20u, c.S2);
            c.RA = 0x80108B0Cu;
            func_80059290(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = unchecked((uint)(short)0x0001);
            c.RA = 0x80108B20u;
            func_80059434(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108B34u;
            func_80059590(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0003);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108B48u;
            func_800596EC(c, m);

            // layer 4
            c.A0 = c.S4;
            // Slot 4 reads the same index word as slot 3. It gets the same table entry unless an
            // earlier callee changed that word.
            c.V0 = m.ReadU32(c.S1 + 44u);
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S0;
            c.RA = 0x80108B70u;
            func_80058504(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108B84u;
            func_8005857C(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108B98u;
            func_800586D8(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108BACu;
            func_80058834(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108BC0u;
            func_80058990(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108BD4u;
            func_80058AEC(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x80108BF0u;
            func_80058C48(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = c.A2;
            // Unlike slot 3, slot 4 passes 0x400 in both stack slots of func_80058DEC.
            m.WriteU32(c.SP + 16u, c.S3);
            m.WriteU32(c.SP + 20u, c.S3);
            c.RA = 0x80108C0Cu;
            func_80058DEC(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            // func_80058F90 gets 0x4000 in A3 and the fifth argument, but 0x2000 in the sixth.
            c.A3 = unchecked((uint)(short)0x4000);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = unchecked((uint)(short)0x2000);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80108C30u;
            func_80058F90(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = unchecked((uint)(short)0x0002);
            c.RA = 0x80108C44u;
            func_80059134(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            // Slot 4 passes 0x20 in A3 and 5 in both stack slots to func_80059290.
            c.A3 = unchecked((uint)(short)0x0020);
            c.V0 = unchecked((uint)(short)0x0005);
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80108C64u;
            func_80059290(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = unchecked((uint)(short)0x0001);
            c.RA = 0x80108C78u;
            func_80059434(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108C8Cu;
            func_80059590(c, m);
            c.A0 = c.S4;
            c.A1 = unchecked((uint)(short)0x0004);
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80108CA0u;
            func_800596EC(c, m);

            // The epilogue restores RA and S0 to S4 from the same offsets used at entry. SP is
            // restored last, because every load here is relative to SP.
            c.RA = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 48u;
        }
    }
}
