/*
 * Builds and drives 1580-byte records held in a table at 0x800B0000+12936, one per slot number.
 * func_801129C4 gets a slot from func_80057280, zeroes that record and has func_80112194 fill it
 * with defaults for sub-indices 0 to 3. It then stores a clamped signed 16-bit value and the
 * slot's owner data in the record. func_80112194 also stores at +1528 the entry number of
 * ptr_8011286C_STO_rel2, which receives a record pointer and steps several fields according to the
 * counter at +1518. All values pass through CpuContext registers and IMemory in MIPS fashion: A0
 * to A3 carry arguments, SP+16 and SP+20 carry the fifth and sixth, and V0 carries the result.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills the record for slot A0 with defaults. It runs the same setter sequence for each
    /// sub-index 0, 1, 2 and 3 in A1, and S1 holds the record address throughout.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112194(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148606356);
        // 40-byte frame: S0, S1 and RA are saved at 24, 28 and 32, and SP+16 and SP+20 are the
        // outgoing fifth and sixth argument slots.
        c.SP = c.SP - 40;
        // Multiplies the slot by 1580 with shifts: 3n, then 99n, 396n, 395n and 1580n. For example
        // slot 2 gives offset 3160. The stride matches the 1580 bytes memset clears in
        // func_801129C4.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 2148204544;
        c.V1 = c.V1 + 12936;
        m.WriteU32(c.SP + 28, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 24, c.S0);
        // Byte +1516 is set to 1 and the counter at +1518 to 0. ptr_8011286C_STO_rel2 calls
        // func_800566F8 only while that counter is 0.
        m.WriteU8(c.S1 + 1516, (byte)c.V0);
        // 0x80110000+10348 is 2148608108, the same number ptr_8011286C_STO_rel2 passes to
        // CallRing.Enter. That number is stored at +1528.
        c.V0 = 2148597760;
        c.V0 = c.V0 + 10348;
        m.WriteU16(c.S1 + 1518, (ushort)(0));
        m.WriteU32(c.S1 + 1528, c.V0);
        c.RA = 2148606448;
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 4;
        c.RA = 2148606460;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148606480;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148606500;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 4096;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148606520;
        func_800584F4(c, m);
        // A2 = 0x800B0000+11176 + 44*w, where w is the word at 0x800E0000-9680. For example w=3
        // gives offset 132. Sub-indices 1 and 3 read the word at -9672 instead.
        c.A0 = c.S1;
        c.V0 = 2148401152;
        c.V0 = m.ReadU32(c.V0 - 9680);
        c.A1 = 0;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 2148204544;
        c.V0 = c.V0 + 11176;
        c.A2 = c.A2 + c.V0;
        c.RA = 2148606572;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148606592;
        func_8005857C(c, m);
        // The loop count is the signed halfword at record offset 0. A zero or negative count, such
        // as the 0xFFFF that ptr_8011286C_STO_rel2 writes there, skips the loop.
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 0;
                // The loop counter goes to func_800586D8 twice, as its low 16 bits in A2 and its
                // low 8 bits in A3.
                c.A2 = c.S0 & 65535;
                c.A3 = c.S0 & 255;
                c.RA = 2148606628;
                func_800586D8(c, m);
                // The count is re-read after each call, so a change the callee makes to offset 0
                // shortens or lengthens the loop.
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }

                c.A0 = c.S1;
            }

            c.A0 = c.S1;
        }

        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148606668;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148606688;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148606708;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The fifth and sixth arguments of func_80058C48 are both zero.
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 2148606736;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // 4294966272 is -1024 as a signed 32-bit value. Sub-indices 0 and 1 pass -1024 here, and 2
        // and 3 pass +1024.
        c.V0 = 4294966272;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 2148606768;
        func_80058DEC(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 4096;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148606800;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 2;
        c.RA = 2148606820;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        // Sub-indices 0 and 2 pass 255 as the fourth, fifth and sixth arguments, and 1 and 3 pass
        // 64.
        c.A3 = 255;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148606852;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 1;
        c.RA = 2148606872;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148606892;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148606912;
        func_800596EC(c, m);
        // Sub-index 1 repeats the sequence. It differs only in the table word at -9672 and the
        // value 64 passed to func_80059290.
        c.A0 = c.S1;
        c.V0 = 2148401152;
        c.V0 = m.ReadU32(c.V0 - 9672);
        c.A1 = 1;
        // The variable shift is by A1&31 = 1, so the product is still 44 times the table word.
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 2148204544;
        c.V0 = c.V0 + 11176;
        c.A2 = c.A2 + c.V0;
        c.RA = 2148606964;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148606984;
        func_8005857C(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 1;
                c.A2 = c.S0 & 65535;
                c.A3 = c.S0 & 255;
                c.RA = 2148607020;
                func_800586D8(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }

                c.A0 = c.S1;
            }

            c.A0 = c.S1;
        }

        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607060;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607080;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607100;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 2148607128;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V0 = 4294966272;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 2148607160;
        func_80058DEC(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 4096;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148607192;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 2;
        c.RA = 2148607212;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 64;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148607244;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 2148607264;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607284;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607304;
        func_800596EC(c, m);
        c.A0 = c.S1;
        c.V0 = 2148401152;
        c.V0 = m.ReadU32(c.V0 - 9680);
        c.A1 = 2;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        // Here the shift amount is A1 = 2, so the steps give 3w, 12w, 11w and then 44w, the same
        // stride as the other sub-indices.
        c.A2 = c.A2 << (int)(c.A1 & 31);
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << (int)(c.A1 & 31);
        c.V0 = 2148204544;
        c.V0 = c.V0 + 11176;
        c.A2 = c.A2 + c.V0;
        c.RA = 2148607356;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607376;
        func_8005857C(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 2;
                c.A2 = c.S0 & 65535;
                c.A3 = c.S0 & 255;
                c.RA = 2148607412;
                func_800586D8(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }

                c.A0 = c.S1;
            }

            c.A0 = c.S1;
        }

        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607452;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607472;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607492;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 2148607520;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        // Sub-indices 2 and 3 pass +1024 as the fifth argument.
        c.V0 = 1024;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 2148607552;
        func_80058DEC(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 4096;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148607584;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 2148607604;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 255;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148607636;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 1;
        c.RA = 2148607656;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607676;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607696;
        func_800596EC(c, m);
        // Sub-index 3 uses the word at -9672, like sub-index 1, and passes 64 to func_80059290.
        c.A0 = c.S1;
        c.V0 = 2148401152;
        c.V0 = m.ReadU32(c.V0 - 9672);
        c.A1 = 3;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 2148204544;
        c.V0 = c.V0 + 11176;
        c.A2 = c.A2 + c.V0;
        c.RA = 2148607748;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607768;
        func_8005857C(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 3;
                c.A2 = c.S0 & 65535;
                c.A3 = c.S0 & 255;
                c.RA = 2148607804;
                func_800586D8(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }

                c.A0 = c.S1;
            }

            c.A0 = c.S1;
        }

        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607844;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607864;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148607884;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 2148607912;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V0 = 1024;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 2148607944;
        func_80058DEC(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = 4096;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148607976;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = 2;
        c.RA = 2148607996;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = 64;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148608028;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = 1;
        c.RA = 2148608048;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148608068;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148608088;
        func_800596EC(c, m);
        // Restores RA, S1 and S0 and pops the frame.
        c.RA = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 40;
    }

    /// <summary>
    /// Steps the record passed in A0 by its counter at +1518. The method reads that counter but
    /// never advances it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011286C_STO_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148608108);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        // Only while the counter is 0, func_800566F8 is called with the record in A0 and 0 in A1.
        c.V0 = (uint)m.ReadU16(c.S0 + (ushort)1518);
        if (c.V0 != 0)
        {
            c.V0 = 4294967295;
        }
        else
        {
            c.V0 = 4294967295;
            c.A1 = 0;
            c.RA = 2148608148;
            func_800566F8(c, m);
            c.V0 = 4294967295;
        }

        // 0xFFFF goes to the halfword at offset 0, which func_80112194 reads as a signed loop
        // count (-1).
        m.WriteU16(c.S0, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + (ushort)1518);
        c.V1 = 1;
        // While the counter n is below 3, A1 is n itself.
        c.V0 = (uint)(c.V0 < 3 ? 1 : 0);
        if (c.V0 != 0)
        {
            m.WriteU8(c.S0 + 1517, (byte)c.V1);
            c.A1 = (uint)m.ReadU16(c.S0 + 1518);
        }
        else
        {
            m.WriteU8(c.S0 + 1517, (byte)c.V1);
            // Multiplying by 0x24924925 and keeping the high word divides by 7: q = (hi +
            // ((n-hi)>>1))>>2, then n-7q is the remainder. For n=10, q=1 and the remainder is 3,
            // so A1 = 6. A1 thus lies in 3..9.
            c.V1 = 613548032;
            c.A0 = (uint)m.ReadU16(c.S0 + 1518);
            c.V1 = c.V1 | 18725;
            ulong a = (ulong)c.A0 * (ulong)c.V1;
            c.LO = (uint)a;
            c.HI = (uint)((a >> 32));
            c.V1 = c.HI;
            c.V0 = c.A0 - c.V1;
            c.V0 = c.V0 >> 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 >> 2;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 & 65535;
            c.A1 = c.A0 + 3;
        }

        c.V0 = (uint)m.ReadU16(c.S0 + 1518);
        c.V0 = (uint)(c.V0 < 3 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V1 = 613548032;
            // Below 3, the second value A0 is also n.
            c.A0 = (uint)m.ReadU16(c.S0 + 1518);
        }
        else
        {
            // Uses the same remainder by 7 plus 13, which gives 13..19. For n=10, A0 = 16.
            c.V1 = 613548032;
            c.A0 = (uint)m.ReadU16(c.S0 + 1518);
            c.V1 = c.V1 | 18725;
            ulong e = (ulong)c.A0 * (ulong)c.V1;
            c.LO = (uint)e;
            c.HI = (uint)((e >> 32));
            c.V1 = c.HI;
            c.V0 = c.A0 - c.V1;
            c.V0 = c.V0 >> 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 >> 2;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 & 65535;
            c.A0 = c.A0 + 13;
        }

        c.V0 = (uint)m.ReadU16(c.S0 + 1518);
        // A1 is stored in the bytes at 1217 and 1273, and A0 in the bytes at 1329 and 1385, four
        // bytes spaced 56 apart.
        m.WriteU8(c.S0 + 1217, (byte)c.A1);
        m.WriteU8(c.S0 + 1273, (byte)c.A1);
        m.WriteU8(c.S0 + 1329, (byte)c.A0);
        c.V0 = (uint)(c.V0 < 7 ? 1 : 0);
        if (c.V0 != 0)
        {
            m.WriteU8(c.S0 + 1385, (byte)c.A0);
        }
        else
        {
            m.WriteU8(c.S0 + 1385, (byte)c.A0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1518);
            // From counter 7 upward, writes (n-5)*64 capped at 255. n=7 gives 128, n=8 gives 192,
            // and n=9 gives 256, which becomes 255. The value goes to three halfwords at 1250 and
            // three at 1362.
            c.V0 = c.V0 - 5;
            c.V1 = c.V0 << 6;
            c.V0 = (uint)((int)c.V1 < 256 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V1 = 255;
            }

            m.WriteU16(c.S0 + 1250, (ushort)c.V1);
            m.WriteU16(c.S0 + 1252, (ushort)c.V1);
            m.WriteU16(c.S0 + 1254, (ushort)c.V1);
            m.WriteU16(c.S0 + 1362, (ushort)c.V1);
            m.WriteU16(c.S0 + 1364, (ushort)c.V1);
            m.WriteU16(c.S0 + 1366, (ushort)c.V1);
        }

        c.V0 = (uint)m.ReadU16(c.S0 + 1518);
        c.V0 = (uint)(c.V0 < 12 ? 1 : 0);
        // Once the counter reaches 12, it is reset to 0 and func_800573E8 receives the signed
        // halfword at +1520, which func_801129C4 fills with the slot. The next call then takes the
        // counter-0 path again.
        if (c.V0 == 0)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520);
            m.WriteU16(c.S0 + 1518, (ushort)(0));
            c.RA = 2148608436;
            func_800573E8(c, m);
        }

        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Sets up a record from A0 (saved in S2, indexing 1620-byte and 80-byte tables) and A1 (saved
    /// in S3, expected 0, 1 or 2). It returns the sign-extended slot in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801129C4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148608452);
        // 112-byte frame: S0 to S4 and RA are saved at 88..108, SP+16 and SP+20 hold call
        // arguments, and the buffer starting at SP+24 is handed to func_8007FB10.
        c.SP = c.SP - 112;
        m.WriteU32(c.SP + 96, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 108, c.RA);
        m.WriteU32(c.SP + 104, c.S4);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.RA = 2148608492;
        func_80057280(c, m);
        // The slot comes back in V0. Addressing uses only its low 16 bits, sign-extended, while
        // the full value is stored at the end.
        c.S4 = c.V0;
        c.S0 = c.S4 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        // Uses the same 1580-byte stride as func_80112194. Zeroing all 1580 bytes first means
        // every field the defaults don't set reads 0.
        c.A0 = c.S0 << 1;
        c.A0 = c.A0 + c.S0;
        c.V0 = c.A0 << 5;
        c.A0 = c.A0 + c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.S0;
        c.A0 = c.A0 << 2;
        c.V0 = 2148204544;
        c.V0 = c.V0 + 12936;
        c.A0 = c.A0 + c.V0;
        c.A1 = 0;
        c.A2 = 1580;
        c.RA = 2148608556;
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 2148608564;
        func_80112194(c, m);
        // S2 is scaled to 1620*S2 through 7, 27, 405 and then 1620 times S2. A0 becomes
        // 0x800B0000-9852 plus that offset.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 24;
        c.V1 = 2148335616;
        c.V1 = c.V1 + 25072;
        // The word at +28 of the 80-byte entry for S2 at 0x800D0000+25072 becomes A2.
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.A2 = m.ReadU32(c.V0 + 28);
        c.A3 = 0;
        c.RA = 2148608652;
        func_8007FB10(c, m);
        // Picks the magnitude from S3: 0 gives 500, 1 gives 1100 and 2 gives 1900.
        c.V0 = 1;
        if (c.S3 == c.V0)
        {
            c.V0 = (uint)((int)c.S3 < 2 ? 1 : 0);
            c.S1 = 1100;
        }
        else
        {
            c.V0 = (uint)((int)c.S3 < 2 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 2;
                if (c.S3 == c.V0)
                {
                    c.S1 = 1900;
                }
            }
            else
            {
                c.V0 = 2;
                if (c.S3 == 0)
                {
                    c.S1 = 500;
                }
            }
        }

        c.A0 = 2148204544;
        c.A0 = c.A0 - 11472;
        // (S2+1)*1620 - 11472 equals S2*1620 - 9852, so this reads halfword +16 of the same entry
        // passed to func_8007FB10.
        c.V0 = c.S2 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)m.ReadU16(c.V0 + 16);
        // When the low 12 bits are below 2048 the magnitude is negated. For example 0x0400 gives
        // 1024-2048 < 0, so S3=1 yields -1100.
        c.V0 = c.V0 & 4095;
        c.V0 = c.V0 - 2048;
        if ((int)c.V0 >= 0)
        {
            c.V1 = 2148139008;
        }
        else
        {
            c.V1 = 2148139008;
            c.S1 = 0 - c.S1;
        }

        // The limits come from the 8-byte entry at 0x800A0000+5968 selected by the word at
        // 0x800B0000-20536. Its halfword 0 is L and halfword 2 is H.
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 20536);
        c.V1 = c.V1 + 5968;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        // SP+32 is 8 bytes into the buffer func_8007FB10 received. Its signed halfword is the base
        // that the magnitude is added to.
        c.V1 = (uint)(short)m.ReadU16(c.SP + (uint)32);
        c.A0 = (uint)(short)m.ReadU16(c.V0);
        c.A2 = (uint)(short)m.ReadU16(c.V0 + 2);
        c.A1 = c.V1 + c.S1;
        c.A0 = 0 - c.A0;
        // Clamps the sum to [-L, H]. With L=H=1200: base 300 plus 1100 gives 1400, clamped to
        // 1200, and base 0 plus -1900 gives -1900, raised to -1200.
        c.V1 = (uint)((int)c.A1 < (int)c.A0 ? 1 : 0);
        if (c.V1 == 0)
        {
            c.V0 = (uint)((int)c.A2 < (int)c.A1 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)c.A2 < (int)c.A1 ? 1 : 0);
            c.A1 = c.A0;
            c.V0 = (uint)((int)c.A2 < (int)c.A1 ? 1 : 0);
        }

        if (c.V0 == 0)
        {
            c.S1 = c.S4 << 16;
        }
        else
        {
            c.S1 = c.S4 << 16;
            c.A1 = c.A2;
        }

        // Recomputes the record address from the slot, because S0 was overwritten above.
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.V0 = 2148204544;
        c.V0 = c.V0 + 12936;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        // The clamped value is passed sign-extended to 16 bits. This second func_800584D4 call
        // replaces the zero that func_80112194 gave it.
        c.A1 = c.A1 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148608936;
        func_800584D4(c, m);
        c.V0 = c.S1;
        // Stores S2 at +1522, the slot at +1520 (read by ptr_8011286C_STO_rel2 when its counter
        // hits 12) and the slot's low byte at +1569.
        m.WriteU16(c.S0 + 1522, (ushort)c.S2);
        m.WriteU16(c.S0 + 1520, (ushort)c.S4);
        m.WriteU8(c.S0 + 1569, (byte)c.S4);
        // Restores S0 to S4 and RA and pops the 112-byte frame.
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112;
    }
}
