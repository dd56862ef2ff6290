/*
 * Sets up and updates entries in an array of 1580-byte records that starts at 2148204544+12936.
 * func_8005AC40 and func_8005B3EC each take an index from func_80057280, zero that record and pass
 * the sign-extended index to an initializer: func_8005AA2C, or func_8005AEA0 together with the
 * caller's A0. Both then store the index's low 16 bits at offset 1520. func_8005AEA0 marks the
 * record and configures slots 0 and 1 through a fixed series of setter calls, with some parameters
 * taken from lookup tables. ptr_8005ACC0 uses the counter at offset 1518 to place a record with
 * GTE matrix routines and to fade three fields from 10 on; at 15 it resets the counter and calls
 * func_800573E8.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Target address: 0x8005AC40
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8005AC40(CpuContext c, IMemory m)
        {
            // Records this target address (2147855424 is 0x8005AC40) in the diagnostic call ring
            // before any work.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147855424);
            // 32-byte frame: RA and S2..S0 are saved in its top 16 bytes and reloaded at the end,
            // since S registers must survive calls under the MIPS convention.
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 2147855448;
            // Returns the slot number in V0; S2 keeps the raw value so its low 16 bits can be
            // stored at the end.
            func_80057280(c, m);
            c.S2 = c.V0;
            // Shifting left and then arithmetic right by 16 sign-extends the low halfword, so
            // 0xFFFF becomes -1 rather than 65535.
            c.S1 = c.S2 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);
            // Shift/add chain that multiplies S1 by 1580: 3x, plus 96x gives 99x, times 4 is 396x,
            // minus x is 395x, times 4 is 1580x. For index 2 the offset is 3160.
            c.S0 = c.S1 << 1;
            c.S0 = c.S0 + c.S1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S1;
            c.S0 = c.S0 << 2;
            // Record array base; S0 ends as base plus index*1580 and, being callee-saved, still
            // points at the record after the calls below.
            c.V0 = 2148204544;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0;
            // Zero the whole 1580-byte record so the initializer starts from a cleared state.
            c.A2 = 1580;
            c.RA = 2147855516; //   -> memset
            memset(c, m);
            // The initializer receives the sign-extended index, not the record pointer.
            c.A0 = c.S1;
            c.RA = 2147855524;
            func_8005AA2C(c, m);
            // Written after the initializer, so this store of the allocator result's low 16 bits
            // is this method's last write to offset 1520.
            m.WriteU16(c.S0 + 1520, (ushort)c.S2);
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }

        /// <summary>
        /// Target address: 0x8005ACC0
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8005ACC0(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147855552);
            // 128-byte frame: matrix at SP+16, zeroed translation at SP+48, rotation angles at
            // SP+64, input vector at SP+72, output at SP+80, scale at SP+96, saved registers at
            // SP+112..124.
            c.SP = c.SP - 128;
            m.WriteU32(c.SP + 116, c.S1);
            // S1 keeps the record pointer from A0 for the whole method.
            c.S1 = c.A0;
            m.WriteU32(c.SP + 120, c.S2);
            c.S2 = c.SP + 48;
            c.A0 = c.S2;
            c.A1 = 0;
            // Clears the 16 bytes at SP+48 that TransMatrix later receives, so the matrix gets no
            // translation.
            c.A2 = 16;
            m.WriteU32(c.SP + 124, c.RA);
            m.WriteU32(c.SP + 112, c.S0);
            c.RA = 2147855596; //   -> memset
            memset(c, m);
            // Offset 1518 is a step counter read several times below; this method only reads it,
            // except that it resets it to 0 once it reaches 15.
            c.V0 = m.ReadU16(c.S1 + 1518);
            // Only when the counter is 0 is func_800566F8 called, with the record and 0.
            if (c.V0 != 0) 
            {
                c.V0 = 65535;
            }
            else 
            {
                c.V0 = 65535;
                c.A0 = c.S1;
                c.A1 = 0;
                c.RA = 2147855624;
                func_800566F8(c, m);
                // V0 is set again after the call because the callee may overwrite it; both paths
                // store 65535 at offset 0.
                c.V0 = 65535;
            }
            m.WriteU16(c.S1 + 0, (ushort)c.V0);
            c.V0 = 1;
            // The byte at 1517 and the halfword at 1534 are both set to 1 on every call.
            m.WriteU8(c.S1 + 1517, (byte)c.V0);
            c.V0 = 1;
            c.S0 = 2148335616;
            c.A0 = m.ReadU16(c.S1 + 1238);
            c.V1 = m.ReadU16(c.S1 + 1518);
            // S0 points into a global block at 2148335616+28312: halfwords at +8..+12 give a base
            // position and +14..+18 give three angles.
            c.S0 = c.S0 + 28312;
            m.WriteU16(c.S1 + 1534, (ushort)c.V0);
            c.A0 = c.A0 + 100;
            // counter*100 via 3x, 24x, 25x, 100x. Fields 1238 and 1240 both become old 1238 + 100
            // + 100*counter, cut to 16 bits; with counter 2 and old value 500 they become 800.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.A0 = c.A0 + c.V0;
            m.WriteU16(c.S1 + 1238, (ushort)c.A0);
            m.WriteU16(c.S1 + 1240, (ushort)c.A0);
            // The three angles go both into the record at 1498..1502 and into the SP+64 vector for
            // RotMatrixYXZ.
            c.V0 = m.ReadU16(c.S0 + 14);
            m.WriteU16(c.S1 + 1498, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 16);
            c.A1 = c.SP + 16;
            m.WriteU16(c.S1 + 1500, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 18);
            c.A0 = c.SP + 64;
            m.WriteU16(c.S1 + 1502, (ushort)c.V0);
            c.V1 = m.ReadU16(c.S0 + 14);
            c.A2 = m.ReadU16(c.S0 + 16);
            c.A3 = m.ReadU16(c.S0 + 18);
            // 4096 in each scale component is 1.0 in the 4.12 fixed point these GTE routines use,
            // so ScaleMatrix leaves the rotation unscaled.
            c.V0 = 4096;
            m.WriteU32(c.SP + 96, c.V0);
            m.WriteU32(c.SP + 100, c.V0);
            m.WriteU32(c.SP + 104, c.V0);
            m.WriteU16(c.SP + 64, (ushort)c.V1);
            m.WriteU16(c.SP + 66, (ushort)c.A2);
            m.WriteU16(c.SP + 68, (ushort)c.A3);
            c.RA = 2147855780;
            // Builds the rotation matrix at SP+16 from the angles; TransMatrix and ScaleMatrix
            // then modify that same matrix, so this order matters.
            RotMatrixYXZ(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.S2;
            c.RA = 2147855792;
            TransMatrix(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 96;
            c.RA = 2147855804;
            ScaleMatrix(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 72;
            // Input vector (0, 0, 3300 + 100*counter), which is 3500 at counter 2, is rotated by
            // the matrix into SP+80.
            m.WriteU16(c.SP + 72, (ushort)0);
            m.WriteU16(c.SP + 74, (ushort)0);
            c.V1 = m.ReadU16(c.S1 + 1518);
            c.A2 = c.SP + 80;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + 3300;
            m.WriteU16(c.SP + 76, (ushort)c.V0);
            c.RA = 2147855860; //   -> ApplyMatrix
            ApplyMatrix(c, m);
            // ApplyMatrix writes 32-bit components at SP+80, 84 and 88; only their low halfwords
            // are added to the base position, giving the record's position at 1492..1496.
            c.V0 = m.ReadU16(c.S0 + 8);
            c.V1 = m.ReadU16(c.SP + 80);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S1 + 1492, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 10);
            c.V1 = m.ReadU16(c.SP + 84);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S1 + 1494, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 12);
            c.A0 = m.ReadU16(c.SP + 88);
            c.V1 = m.ReadU16(c.S1 + 1518);
            c.V0 = c.V0 + c.A0;
            // Unsigned compare on the zero-extended halfword: counters below 10 leave 1250..1254
            // unchanged.
            c.V1 = (uint)(c.V1 < 10 ? 1 : 0);
            if (c.V1 != 0) 
            {
                m.WriteU16(c.S1 + 1496, (ushort)c.V0);
            }
            else 
            {
                m.WriteU16(c.S1 + 1496, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S1 + 1518);
                // From 10 on, the three halfwords get 128 - 25*(counter-10), via 3x, 24x, 25x:
                // 128, 103, 78, 53 and 28 for counters 10 to 14.
                c.V0 = c.V0 - 10;
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 3;
                c.V1 = c.V1 + c.V0;
                c.V0 = 128;
                c.V0 = c.V0 - c.V1;
                m.WriteU16(c.S1 + 1250, (ushort)c.V0);
                m.WriteU16(c.S1 + 1252, (ushort)c.V0);
                m.WriteU16(c.S1 + 1254, (ushort)c.V0);
            }
            c.V0 = m.ReadU16(c.S1 + 1518);
            // At 15 or more the counter is reset to 0, and func_800573E8 gets the signed halfword
            // at 1520 in A0.
            c.V0 = (uint)(c.V0 < 15 ? 1 : 0);
            if (c.V0 == 0) 
            {
                c.A0 = (uint)(short)m.ReadU16(c.S1 + 1520);
                m.WriteU16(c.S1 + 1518, (ushort)0);
                c.RA = 2147856008;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 124);
            c.S2 = m.ReadU32(c.SP + 120);
            c.S1 = m.ReadU32(c.SP + 116);
            c.S0 = m.ReadU32(c.SP + 112);
            c.SP = c.SP + 128;
        }

        /// <summary>
        /// Target address: 0x8005AEA0
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8005AEA0(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147856032);
            // 48-byte frame: callees' fifth and sixth arguments go at SP+16 and SP+20 under the
            // MIPS O32 convention, and S0..S4 and RA are saved above them.
            c.SP = c.SP - 48;
            m.WriteU32(c.SP + 24, c.S0);
            // S0 keeps the second argument, which later chooses a table row.
            c.S0 = c.A1;
            // Same 1580x multiply as the allocators; S4 becomes the record pointer for index A0
            // and is the first argument of every setter below.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V1 = 2148204544;
            c.V1 = c.V1 + 12936;
            m.WriteU32(c.SP + 40, c.S4);
            c.S4 = c.V0 + c.V1;
            c.A0 = c.S4;
            // A1 = 1 is stored as the byte at 1516 and is also the second argument to
            // func_80058418.
            c.A1 = 1;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 44, c.RA);
            m.WriteU32(c.SP + 36, c.S3);
            m.WriteU32(c.SP + 32, c.S2);
            m.WriteU32(c.SP + 28, c.S1);
            m.WriteU8(c.S4 + 1516, (byte)c.V0);
            // The counter at 1518 starts at 0, and the word at 1528 gets the fixed value
            // 2147857532.
            c.V0 = 2147876864;
            c.V0 = c.V0 - 19332;
            m.WriteU16(c.S4 + 1518, (ushort)0);
            m.WriteU32(c.S4 + 1528, c.V0);
            c.RA = 2147856140;
            func_80058418(c, m);
            c.A0 = c.S4;
            c.A1 = 2;
            c.RA = 2147856152;
            func_80058478(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            // 4294966716 is -580 as a 32-bit value.
            c.A2 = 4294966716;
            c.A3 = c.A1;
            c.RA = 2147856172;
            func_800584D4(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147856192;
            func_800584E4(c, m);
            c.A0 = c.S4;
            c.A1 = 4096;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147856212;
            func_800584F4(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 4096;
            // func_80058F90 gets 4096 as its fourth, fifth and sixth arguments for slot 0; several
            // cases below call it again with a smaller equal value.
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 2147856244;
            func_80058F90(c, m);
            c.A0 = 2148204544;
            c.A0 = c.A0 - 11472;
            // Row A1+1 of a table with 1620-byte rows: 7x, 28x, 27x, then 432x-27x=405x, times 4
            // is 1620x. A second argument of 0 reads row 1 at base+1620.
            c.S0 = c.S0 + 1;
            c.V1 = c.S0 << 3;
            c.V1 = c.V1 - c.S0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // Signed halfword at +1030 of that row; a negative value becomes huge when treated as
            // unsigned, so it fails the <35 test and selects 6, as values of 35 or more do.
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030);
            c.V0 = (uint)(c.V1 < 35 ? 1 : 0);
            if (c.V0 == 0) 
            {
                c.V0 = 2148139008;
                c.S0 = 6;
            }
            else 
            {
                c.V0 = 2148139008;
                c.V0 = c.V0 - 25320;
                // Values 0..34 index a 35-word table at 2148139008-25320, and the word read is
                // matched against the case values below.
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1 + 0);
                // Each case sets a selector in S0 for the next table; five cases also call
                // func_80058F90 again on slot 0 with 3500, 3000, 2800, 3900 or 3200 in its three
                // value arguments.
                switch (c.V0)
                {
                    case 2147856336u:
                        c.S0 = 19;
                        break;
                    case 2147856344u:
                        c.A0 = c.S4;
                        c.A1 = 0;
                        c.A2 = c.A1;
                        c.A3 = 3500;
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16, c.V0);
                        m.WriteU32(c.SP + 20, c.V0);
                        c.RA = 2147856376;
                        func_80058F90(c, m);
                        c.S0 = 25;
                        break;
                    case 2147856384u:
                        c.S0 = 29;
                        break;
                    case 2147856392u:
                        c.S0 = 35;
                        c.A0 = c.S4;
                        c.A1 = 0;
                        c.A2 = c.A1;
                        c.A3 = 3000;
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16, c.V0);
                        m.WriteU32(c.SP + 20, c.V0);
                        c.RA = 2147856428;
                        func_80058F90(c, m);
                        break;
                    case 2147856436u:
                        c.S0 = 38;
                        break;
                    case 2147856444u:
                        c.S0 = 40;
                        break;
                    case 2147856452u:
                        c.S0 = 53;
                        break;
                    case 2147856460u:
                        c.S0 = 56;
                        break;
                    case 2147856468u:
                        c.S0 = 59;
                        break;
                    case 2147856476u:
                        c.S0 = 69;
                        break;
                    case 2147856484u:
                        c.S0 = 95;
                        break;
                    case 2147856492u:
                        c.A0 = c.S4;
                        c.A1 = 0;
                        c.A2 = c.A1;
                        c.A3 = 3000;
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16, c.V0);
                        m.WriteU32(c.SP + 20, c.V0);
                        c.RA = 2147856524;
                        func_80058F90(c, m);
                        c.S0 = 83;
                        break;
                    case 2147856532u:
                        c.A0 = c.S4;
                        c.A1 = 0;
                        c.A2 = c.A1;
                        c.A3 = 2800;
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16, c.V0);
                        m.WriteU32(c.SP + 20, c.V0);
                        c.RA = 2147856564;
                        func_80058F90(c, m);
                        c.S0 = 77;
                        break;
                    case 2147856572u:
                        c.S0 = 103;
                        break;
                    case 2147856580u:
                        c.S0 = 113;
                        break;
                    case 2147856588u:
                        c.A0 = c.S4;
                        c.A1 = 0;
                        c.A2 = c.A1;
                        c.A3 = 3900;
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16, c.V0);
                        m.WriteU32(c.SP + 20, c.V0);
                        c.RA = 2147856620;
                        func_80058F90(c, m);
                        c.S0 = 115;
                        break;
                    case 2147856628u:
                        c.S0 = 107;
                        break;
                    case 2147856636u:
                        c.A0 = c.S4;
                        c.A1 = 0;
                        c.A2 = c.A1;
                        c.A3 = 3200;
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16, c.V0);
                        m.WriteU32(c.SP + 20, c.V0);
                        c.RA = 2147856668;
                        func_80058F90(c, m);
                        c.S0 = 118;
                        break;
                    case 2147856676u:
                        c.S0 = 6;
                        break;
                    default:
                        // A table word that matches no case goes to the runtime dispatcher, and
                        // this method returns at once, skipping the rest of the setup and the
                        // register restores.
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            c.A0 = c.S4;
            c.S1 = 2148401152;
            c.S1 = c.S1 - 9848;
            // S0 picks a word from the table at 2148401152-9848; that word times 44 (3x, 12x, 11x,
            // 44x) gives an offset into the 44-byte entries at 2148204544+11176, passed in A2 for
            // slot 0.
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S1;
            c.A1 = 0;
            c.S0 = 2148204544;
            c.V0 = m.ReadU32(c.V0 + 0);
            // S0 now holds the 44-byte entry base and, being callee-saved, is reused for slot 1.
            c.S0 = c.S0 + 11176;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S0;
            c.RA = 2147856744;
            func_80058504(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147856764;
            // The setter series for slot 0 follows, mostly with zero arguments; each call reloads
            // A0 from S4 because argument registers need not survive calls.
            func_8005857C(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147856784;
            func_800586D8(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147856804;
            func_80058834(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147856824;
            func_80058990(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147856844;
            func_80058AEC(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 2147856872; //   -> func_80058C48
            func_80058C48(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // S3 = 1024 and S2 = 128 sit in callee-saved registers so the same constants can be
            // reused for slot 1 after the calls in between.
            c.S3 = 1024;
            m.WriteU32(c.SP + 16, c.S3);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 2147856904; //   -> func_80058DEC
            func_80058DEC(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 2;
            c.RA = 2147856924;
            func_80059134(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 128;
            c.S2 = c.A3;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S2);
            c.RA = 2147856956;
            func_80059290(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 1;
            c.RA = 2147856976;
            func_80059434(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147856996;
            func_80059590(c, m);
            c.A0 = c.S4;
            c.A1 = 0;
            c.A2 = c.A1;
            // 4294964496 is -2800 as a 32-bit value.
            c.A3 = 4294964496;
            c.RA = 2147857016;
            func_800596EC(c, m);
            c.A0 = c.S4;
            // Slot 1 always uses word 6 of the selector table (offset 24), the same word the
            // fallback selector 6 gives slot 0.
            c.V0 = m.ReadU32(c.S1 + 24);
            c.A1 = 1;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S0;
            c.RA = 2147857056;
            func_80058504(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 2147857076;
            func_8005857C(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 2147857096;
            func_800586D8(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 2147857116;
            func_80058834(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 2147857136;
            func_80058990(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 2147857156;
            func_80058AEC(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            // In slot 1, func_80058C48 gets 300 as its fifth argument, and an extra func_80058F90
            // call with 4096 values follows func_80058DEC.
            c.V0 = 300;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 2147857188; //   -> func_80058C48
            func_80058C48(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, c.S3);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 2147857216; //   -> func_80058DEC
            func_80058DEC(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 4096;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 2147857248;
            func_80058F90(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 2;
            c.RA = 2147857268;
            func_80059134(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 128;
            m.WriteU32(c.SP + 16, c.S2);
            m.WriteU32(c.SP + 20, c.S2);
            c.RA = 2147857296;
            func_80059290(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A1;
            c.RA = 2147857316;
            func_80059434(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 2147857336;
            func_80059590(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 4294964496;
            c.RA = 2147857356;
            func_800596EC(c, m);
            c.RA = m.ReadU32(c.SP + 44);
            c.S4 = m.ReadU32(c.SP + 40);
            c.S3 = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 48;
        }

        /// <summary>
        /// Target address: 0x8005B3EC
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8005B3EC(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147857388);
            // Same allocate, clear and initialize sequence as func_8005AC40, with a 40-byte frame
            // that also saves S3.
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 28, c.S3);
            // S3 keeps the caller's A0 across func_80057280 and memset, so it can become
            // func_8005AEA0's second argument, the table-row choice.
            c.S3 = c.A0;
            m.WriteU32(c.SP + 32, c.RA);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 2147857420;
            func_80057280(c, m);
            c.S2 = c.V0;
            c.S1 = c.S2 << 16;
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
            c.A1 = 0;
            c.A2 = 1580;
            c.RA = 2147857488; //   -> memset
            memset(c, m);
            // Arguments: the sign-extended index in A0 and the caller's value in A1.
            c.A0 = c.S1;
            c.A1 = c.S3;
            c.RA = 2147857500;
            func_8005AEA0(c, m);
            // Stored after func_8005AEA0 returns, as this method's last write to offset 1520.
            m.WriteU16(c.S0 + 1520, (ushort)c.S2);
            c.RA = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
        }
    }
}
