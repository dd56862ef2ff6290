/*
 * Sets up a 1580-byte record, runs a routine on a linked 1620-byte record, and fills a 64-byte
 * slot. func_80112D78 picks the 1580-byte record at 0x800B3288 using an index from func_80057280.
 * It links the record to the 1620-byte record for entry A0+1 at 0x800AD330, stores its arguments
 * and starting values, and writes the address of ptr_8011301C at +0x5F8. ptr_8011301C takes such a
 * record in A0. Depending on the halfword at +0x5EE, it makes bursts of func_80112AD0 calls with
 * random offsets and steps several fields. func_8011335C claims a slot through func_80043984,
 * publishes the index in a global word and fills a 64-byte entry at 0x800AF2E8. Each method
 * follows the same calling pattern: move SP down, save RA and the S registers it uses, set RA
 * before each call, and restore everything before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes A0 (an entry number), A1 and A2, and initialises the record chosen by
        /// func_80057280's result; no value is placed in V0 on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112D78(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112D78);
            // Reserves 0x38 bytes; RA and S0–S5 are saved at SP+0x18..0x30, and SP+0x10/0x14 are
            // used for extra call arguments.
            c.SP = c.SP - 0x38;
            m.WriteU32(c.SP + 0x1C, (uint)c.S1);
            // A0, A1 and A2 are moved into S1, S3 and S4 so they survive the calls below.
            c.S1 = c.A0;
            m.WriteU32(c.SP + 0x24, (uint)c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 0x28, (uint)c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 0x30, (uint)c.RA);
            m.WriteU32(c.SP + 0x2C, (uint)c.S5);
            m.WriteU32(c.SP + 0x20, (uint)c.S2);
            m.WriteU32(c.SP + 0x18, (uint)c.S0);
            c.RA = 0x80112DA8;
            // A0 still holds the caller's A0 here; the low 16 bits of the result, sign-extended,
            // select the record.
            func_80057280(c, m);
            c.A1 = c.V0 << 0x10;
            c.A1 = (uint)((int)c.A1 >> 0x10);
            // Shifts and adds multiply the index by 1580: 3x, plus 96x gives 99x, times 4 minus x
            // gives 395x, times 4 gives 1580x. Index 2 gives 3160 (0xC58), so S5 = 0x800B3EE0.
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.A1;
            c.A0 = c.V1 << 5;
            c.V1 = c.V1 + c.A0;
            c.V1 = (c.V1 << 2);
            c.V1 = c.V1 - c.A1;
            c.V1 = (c.V1 << 2);
            c.A0 = 0x800B0000;
            c.A0 = c.A0 + 0x3288;
            c.S5 = c.V1 + c.A0;
            c.A0 = c.S5;
            c.V1 = 1;
            m.WriteU8(c.S5 + 0x5EC, (byte)(uint)c.V1);
            c.V1 = 1;
            // Keeps the index from func_80057280 at +0x5F0; ptr_8011301C later passes it,
            // sign-extended, to func_800573E8.
            m.WriteU16(c.S5 + 0x5F0, (ushort)c.V0);
            // 0x8011301C is the address of ptr_8011301C, stored at +0x5F8 below.
            c.V0 = 0x80110000;
            c.V0 = c.V0 + 0x301C;
            c.S0 = 0x800B0000;
            c.S0 = c.S0 - 0x2CD0;
            m.WriteU16(c.S5 + 0x5F2, (ushort)c.S1);
            // The caller's A0 is sign-extended to 16 bits after its raw low half is stored at
            // +0x5F2.
            c.S1 = c.S1 << 0x10;
            c.S1 = (uint)((int)c.S1 >> 0x10);
            m.WriteU16(c.S5 + 0, (ushort)c.V1);
            m.WriteU8(c.S5 + 0x620, (byte)c.V1);
            c.V1 = c.S1 + 1;
            m.WriteU32(c.S5 + 0x5F8, (uint)c.V0);
            // Multiplies (A0+1) by 1620 (7x, 27x, 405x, 1620x). For A0 = 0 this gives 0x654, so S2
            // = 0x800AD984.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = (c.V0 << 2);
            c.V0 = c.V0 - c.V1;
            c.S2 = (c.V0 << 4);
            c.S2 = c.S2 - c.V0;
            c.S2 = (c.S2 << 2);
            c.S2 = c.S2 + c.S0;
            // +0x5EE starts at zero; ptr_8011301C branches on this halfword several times.
            m.WriteU16(c.S5 + 0x5EE, (ushort)0);
            c.V0 = m.ReadU16(c.S2 + 0x34);
            c.A1 = 1;
            m.WriteU16(c.S5 + 0x5FC, (ushort)c.V0);
            c.RA = 0x80112E4C;
            // A0 was set to S5 before the stores above, so func_80058478 receives the new record
            // and A1 = 1.
            func_80058478(c, m);
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = (c.V0 << 2);
            c.V0 = c.V0 - c.S1;
            c.A0 = (c.V0 << 4);
            c.A0 = c.A0 - c.V0;
            c.A0 = (c.A0 << 2);
            // Adding 0x654 to the base and 1620·A0 rebuilds the same S2 address. S0 is then reused
            // for 0x80114788.
            c.S0 = c.S0 + 0x654;
            c.A0 = c.A0 + c.S0;
            c.S0 = 0x80110000;
            c.S0 = c.S0 + 0x4788;
            c.A1 = c.S0;
            // SP+0x10 and SP+0x14 carry the fifth and sixth arguments, 0xFA and 0, to
            // func_8007FB10.
            c.V0 = 0xFA;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 0x61F0;
            m.WriteU32(c.SP + 0x10, (uint)c.V0);
            // 80-byte stride into the entries at 0x800D61F0; the word at +0x1C of entry A0 becomes
            // A2.
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x14, (uint)0);
            c.A2 = m.ReadU32(c.V0 + 0x1C);
            c.A3 = 0;
            c.RA = 0x80112EAC;
            func_8007FB10(c, m);
            // The three signed halfwords at 0x80114788+8, +0xA and +0xC become func_800584D4's
            // A1–A3.
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xA);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 0xC);
            c.A0 = c.S5;
            c.RA = 0x80112EC0;
            func_800584D4(c, m);
            c.A0 = c.S5;
            // A2 and A3 copy A1, so func_800584E4 gets three zeros and func_800584F4 gets three
            // 0x1000 values.
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112ED4;
            func_800584E4(c, m);
            c.A0 = c.S5;
            c.A1 = 0x1000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112EE8;
            func_800584F4(c, m);
            c.V0 = 0x800E0000;
            // The caller's A1 and A2 are kept at +0x5E6 and +0x5E8. ptr_8011301C compares them
            // against +0x5EE to decide on extra bursts.
            m.WriteU16(c.S5 + 0x5E6, (ushort)c.S3);
            m.WriteU16(c.S5 + 0x5E8, (ushort)c.S4);
            m.WriteU16(c.S5 + 0x5EA, (ushort)0);
            // The word at 0x800DDB58 indexes 44-byte entries at 0x800B2BA8. A value of 3 gives 132
            // (0x84) and stores 0x800B2C2C at +0x4BC.
            c.V1 = m.ReadU32(c.V0 - 0x24A8);
            m.WriteU8(c.S5 + 0x4E9, (byte)0);
            m.WriteU8(c.S5 + 0x4C1, (byte)0);
            m.WriteU8(c.S5 + 0x4C0, (byte)0);
            m.WriteU8(c.S5 + 0x4C3, (byte)0);
            m.WriteU8(c.S5 + 0x4C2, (byte)0);
            m.WriteU8(c.S5 + 0x4C5, (byte)0);
            m.WriteU8(c.S5 + 0x4C4, (byte)0);
            m.WriteU8(c.S5 + 0x4C6, (byte)0);
            m.WriteU8(c.S5 + 0x4EC, (byte)0);
            m.WriteU8(c.S5 + 0x4ED, (byte)0);
            m.WriteU16(c.S5 + 0x4C8, (ushort)0);
            m.WriteU16(c.S5 + 0x4CA, (ushort)0);
            m.WriteU16(c.S5 + 0x4CC, (ushort)0);
            m.WriteU16(c.S5 + 0x4CE, (ushort)0);
            m.WriteU16(c.S5 + 0x4D0, (ushort)0);
            m.WriteU16(c.S5 + 0x4D2, (ushort)0);
            m.WriteU16(c.S5 + 0x4D4, (ushort)0);
            m.WriteU16(c.S5 + 0x4D6, (ushort)0);
            m.WriteU16(c.S5 + 0x4D8, (ushort)0);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = (c.V0 << 2);
            c.V0 = c.V0 - c.V1;
            c.V0 = (c.V0 << 2);
            c.V1 = 0x800B0000;
            c.V1 = c.V1 + 0x2BA8;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.S5 + 0x4BC, (uint)c.V0);
            // Subtracts 6 from the halfword at +0x406 of the linked record and sign-extends it.
            // The comparison is unsigned, so values below 6 wrap to large numbers and take the
            // 0x177 path, as do values above 32.
            c.V0 = m.ReadU16(c.S2 + 0x406);
            c.V0 = c.V0 - 6;
            c.V0 = c.V0 << 0x10;
            c.V1 = (uint)((int)c.V0 >> 0x10);
            c.V0 = (uint)(c.V1 < 0x1B ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 0x80110000;
                c.V0 = 0x177;
            }
            else
            {
                // For values 6..32, the word at 0x801146D4 + 4·(value−6) is read. Value 10 reads
                // offset 16.
                c.V0 = 0x80110000;
                c.V0 = c.V0 + 0x46D4;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1 + 0);
                // The table word is a code address, and each known target yields the halfword
                // value for +0x4DA.
                switch (c.V0)
                {
                    case 0x80112FA8:
                        c.V0 = 0x2A3;
                        break;
                    case 0x80112FB0:
                        c.V0 = 0x1F4;
                        m.WriteU16(c.S5 + 0x4DA, (ushort)c.V0);
                        c.V0 = 0x18B;
                        break;
                    case 0x80112FB8:
                        c.V0 = 0x18B;
                        break;
                    case 0x80112FC0:
                        c.V0 = 0x12C;
                        break;
                    case 0x80112FC8:
                        c.V0 = 0x177;
                        break;
                    default:
                        // Any other table word is passed to Dispatcher.Call, and the method
                        // returns at once. The stores below and the register restores are skipped.
                        Dispatcher.Call(c, m, c.V0); return;
                }
            }
            m.WriteU16(c.S5 + 0x4DA, (ushort)c.V0);
            // The halfwords at +0x4E2, +0x4E4 and +0x4E6 start at 0x80, and +0x4E8 is set to 1.
            c.V0 = 0x80;
            m.WriteU16(c.S5 + 0x4E2, (ushort)c.V0);
            m.WriteU16(c.S5 + 0x4E4, (ushort)c.V0);
            m.WriteU16(c.S5 + 0x4E6, (ushort)c.V0);
            c.V0 = 1;
            m.WriteU16(c.S5 + 0x4DC, (ushort)0);
            m.WriteU16(c.S5 + 0x4DE, (ushort)0);
            m.WriteU8(c.S5 + 0x4E0, (byte)0);
            m.WriteU8(c.S5 + 0x4E8, (byte)(uint)c.V0);
            m.WriteU16(c.S5 + 0x4EA, (ushort)0);
            // Restores the saved registers and releases the 0x38-byte frame.
            c.RA = m.ReadU32(c.SP + 0x30);
            c.S5 = m.ReadU32(c.SP + 0x2C);
            c.S4 = m.ReadU32(c.SP + 0x28);
            c.S3 = m.ReadU32(c.SP + 0x24);
            c.S2 = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1C);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP = c.SP + 0x38;
            return;
        }

        /// <summary>
        /// Receives a record from func_80112D78 in A0. It writes 0xFFFF at +0 and sets the bytes at
        /// +0x5ED and +0x620, then acts according to the halfword at +0x5EE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8011301C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011301C);
            c.SP = c.SP - 0x30;
            m.WriteU32(c.SP + 0x20, (uint)c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 0x28, (uint)c.RA);
            m.WriteU32(c.SP + 0x24, (uint)c.S3);
            m.WriteU32(c.SP + 0x1C, (uint)c.S1);
            m.WriteU32(c.SP + 0x18, (uint)c.S0);
            // +0x5EE is read before any write so that the check below sees the caller's value.
            c.V1 = m.ReadU16(c.S2 + 0x5EE);
            c.V0 = 0xFFFFFFFF;
            m.WriteU16(c.S2 + 0, (ushort)c.V0);
            c.V0 = 1;
            m.WriteU8(c.S2 + 0x5ED, (byte)(uint)c.V0);
            // Both branches set +0x620 to 1. Only when +0x5EE is zero is func_800566F8 called,
            // with A0 still the record and A1 = 0.
            if (c.V1 != 0)
            {
                m.WriteU8(c.S2 + 0x620, (byte)c.V0);
            }
            else
            {
                m.WriteU8(c.S2 + 0x620, (byte)(uint)c.V0);
                c.A1 = 0;
                c.RA = 0x8011305C;
                func_800566F8(c, m);
            }
            // Re-reads +0x5EE after the possible call; values 0..2 skip the six-call burst.
            c.V0 = m.ReadU16(c.S2 + 0x5EE);
            c.V0 = (uint)(c.V0 < 3 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = 0x800B0000;
            }
            else
            {
                c.A0 = 0x800B0000;
                // Repeats the 1620-stride lookup for the entry after the signed +0x5F2 value and
                // reads the word at +0x34.
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2);
                c.A0 = c.A0 - 0x2CD0;
                c.V0 = c.V0 + 1;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = (c.V1 << 2);
                c.V1 = c.V1 - c.V0;
                c.V0 = (c.V1 << 4);
                c.V0 = c.V0 - c.V1;
                c.V0 = (c.V0 << 2);
                c.V0 = c.V0 + c.A0;
                c.V1 = m.ReadU32(c.V0 + 0x34);
                // If that word equals 0x698, 0x6B0 or 0x6B6, the burst and the func_800573E8 call
                // are skipped.
                c.V0 = 0x698;
                if (c.V1 == c.V0)
                {
                    c.V0 = 0x6B0;
                }
                else
                {
                    c.V0 = 0x6B0;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 0x6B6;
                    }
                    else
                    {
                        c.V0 = 0x6B6;
                        if (c.V1 == c.V0)
                        {
                            c.S1 = 0;
                        }
                        else
                        {
                            c.S1 = 0;
                            c.V0 = 0x80110000;
                            c.S3 = c.V0 + 0x4788;
                            // S1 counts up before the test, so the loop runs six times. Each pass
                            // calls func_80112AD0 with the signed +0x5F2 value and the three
                            // halfwords from 0x80114788.
                            do
                            {
                                c.S1 = c.S1 + 1;
                                c.RA = 0x801130CC;
                                func_8003246C(c, m);
                                // The low 6 bits of func_8003246C's result minus 0x20 give
                                // −32..31. For example, 0x45 gives 5 − 32 = −27.
                                c.S0 = c.V0 & 0x3F;
                                c.S0 = c.S0 - 0x20;
                                c.S0 = c.S0 << 0x10;
                                c.S0 = (uint)((int)c.S0 >> 0x10);
                                c.RA = 0x801130E0;
                                func_8003246C(c, m);
                                // Negating the low 6 bits and subtracting 10 gives −73..−10; 0x3F
                                // gives −73.
                                c.V0 = c.V0 & 0x3F;
                                c.V0 = 0 - c.V0;
                                c.V0 = c.V0 - 0xA;
                                c.V0 = c.V0 << 0x10;
                                c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2);
                                c.V0 = (uint)((int)c.V0 >> 0x10);
                                m.WriteU32(c.SP + 0x10, (uint)c.S0);
                                m.WriteU32(c.SP + 0x14, (uint)c.V0);
                                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                                c.A2 = (uint)(short)m.ReadU16(c.S3 + 0xA);
                                c.A3 = (uint)(short)m.ReadU16(c.S3 + 0xC);
                                c.RA = 0x80113114;
                                func_80112AD0(c, m);
                                c.V0 = (uint)((int)c.S1 < 6 ? 1 : 0);
                            } while (c.V0 != 0);
                            // The index stored at +0x5F0 by the setup, sign-extended, goes to
                            // func_800573E8.
                            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0);
                            c.RA = 0x8011312C;
                            func_800573E8(c, m);
                        }
                    }
                }
            }
            // Signed comparison: the four-call burst runs only when the value stored at +0x5E6 is
            // below +0x5EE.
            c.V1 = m.ReadU16(c.S2 + 0x5EE);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5E6);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.S1 = 0;
            }
            else
            {
                c.S1 = 0;
                c.V0 = 0x80110000;
                c.S3 = c.V0 + 0x4788;
                // Same argument pattern as the six-call loop, but it stops after S1 reaches 4.
                do
                {
                    c.S1 = c.S1 + 1;
                    c.RA = 0x80113154;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 0x3F;
                    c.S0 = c.S0 - 0x20;
                    c.S0 = c.S0 << 0x10;
                    c.S0 = (uint)((int)c.S0 >> 0x10);
                    c.RA = 0x80113168;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 0x3F;
                    c.V0 = 0 - c.V0;
                    c.V0 = c.V0 - 0xA;
                    c.V0 = c.V0 << 0x10;
                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2);
                    c.V0 = (uint)((int)c.V0 >> 0x10);
                    m.WriteU32(c.SP + 0x10, (uint)c.S0);
                    m.WriteU32(c.SP + 0x14, (uint)c.V0);
                    c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                    c.A2 = (uint)(short)m.ReadU16(c.S3 + 0xA);
                    c.A3 = (uint)(short)m.ReadU16(c.S3 + 0xC);
                    c.RA = 0x8011319C;
                    func_80112AD0(c, m);
                    c.V0 = (uint)((int)c.S1 < 4 ? 1 : 0);
                } while (c.V0 != 0);
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0);
                c.RA = 0x801131B4;
                func_800573E8(c, m);
            }
            c.V0 = 0x80110000;
            c.S3 = c.V0 + 0x4788;
            c.A1 = c.S3;
            c.A3 = 0;
            // 0x800B0000 − 0x267C is 0x800AD984, which is 0x800AD330 + 0x654. The 1620-stride
            // address below therefore matches the setup's linked record.
            c.S1 = 0x800D0000;
            c.S1 = c.S1 + 0x61F0;
            c.S0 = 0x800B0000;
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5F2);
            c.S0 = c.S0 - 0x267C;
            // Zero fifth and sixth arguments for func_8007FB10.
            m.WriteU32(c.SP + 0x10, (uint)0);
            m.WriteU32(c.SP + 0x14, (uint)0);
            // A2 is the word at +0x1C of the 80-byte entry chosen by the signed +0x5F2 value, the
            // same source the setup used.
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.S1;
            c.A2 = m.ReadU32(c.V0 + 0x1C);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = (c.V0 << 2);
            c.V0 = c.V0 - c.V1;
            c.A0 = (c.V0 << 4);
            c.A0 = c.A0 - c.V0;
            c.A0 = (c.A0 << 2);
            c.A0 = c.A0 + c.S0;
            c.RA = 0x80113218;
            func_8007FB10(c, m);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5F2);
            // func_80072B14 receives the same A0 and A2, with A1 pointing at record+0x600.
            c.A1 = c.S2 + 0x600;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.S1;
            c.A2 = m.ReadU32(c.V0 + 0x1C);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = (c.V0 << 2);
            c.V0 = c.V0 - c.V1;
            c.A0 = (c.V0 << 4);
            c.A0 = c.A0 - c.V0;
            c.A0 = (c.A0 << 2);
            c.A0 = c.A0 + c.S0;
            c.RA = 0x80113258;
            func_80072B14(c, m);
            // The three signed halfwords from 0x80114788 are widened and stored as words at
            // +0x614, +0x618 and +0x61C.
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 8);
            c.A0 = m.ReadU16(c.S2 + 0x5EE);
            m.WriteU32(c.S2 + 0x614, (uint)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 0xA);
            m.WriteU32(c.S2 + 0x618, (uint)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5E8);
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 0xC);
            // Signed comparison of the value at +0x5E8 against +0x5EE; if it is smaller, one more
            // func_80112AD0 call is made.
            c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
            if (c.V0 == 0)
            {
                m.WriteU32(c.S2 + 0x61C, (uint)c.V1);
            }
            else
            {
                m.WriteU32(c.S2 + 0x61C, (uint)c.V1);
                c.RA = 0x8011328C;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x3F;
                c.S0 = c.S0 - 0x20;
                c.S0 = c.S0 << 0x10;
                c.S0 = (uint)((int)c.S0 >> 0x10);
                c.RA = 0x801132A0;
                func_8003246C(c, m);
                // Uses 7 bits here, so the second offset is −127..0 with no −10 bias.
                c.V0 = c.V0 & 0x7F;
                c.V0 = 0 - c.V0;
                c.V0 = c.V0 << 0x10;
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2);
                c.V0 = (uint)((int)c.V0 >> 0x10);
                m.WriteU32(c.SP + 0x10, (uint)c.S0);
                m.WriteU32(c.SP + 0x14, (uint)c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 0xA);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 0xC);
                c.RA = 0x801132D0;
                func_80112AD0(c, m);
            }
            // The field updates below happen only while +0x5EE is below 8.
            c.V0 = m.ReadU16(c.S2 + 0x5EE);
            c.V0 = (uint)(c.V0 < 8 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = m.ReadU16(c.S2 + 0x4E2);
                c.V1 = m.ReadU16(c.S2 + 0x4E4);
                c.A0 = m.ReadU16(c.S2 + 0x4DA);
                // Each of +0x4E2, +0x4E4 and +0x4E6 becomes 2x+1, truncated to 16 bits. Starting
                // at 0x80, the value goes to 0x101, then 0x203.
                c.V0 = c.V0 << 1;
                c.V0 = c.V0 + 1;
                c.V1 = c.V1 << 1;
                c.V1 = c.V1 + 1;
                m.WriteU16(c.S2 + 0x4E2, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S2 + 0x4E6);
                c.A1 = c.A0;
                m.WriteU16(c.S2 + 0x4E4, (ushort)c.V1);
                c.V1 = m.ReadU16(c.S2 + 0x4D4);
                c.V0 = c.V0 << 1;
                c.V0 = c.V0 + 1;
                m.WriteU16(c.S2 + 0x4E6, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S2 + 0x4D6);
                // +0x4D4, +0x4D6 and +0x4D8 each grow by the +0x4DA value. With 0x18B, a zero
                // field becomes 0x18B.
                c.V1 = c.V1 + c.A0;
                m.WriteU16(c.S2 + 0x4D4, (ushort)c.V1);
                c.V1 = m.ReadU16(c.S2 + 0x4D8);
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V1 + c.A1;
                m.WriteU16(c.S2 + 0x4D6, (ushort)c.V0);
                m.WriteU16(c.S2 + 0x4D8, (ushort)c.V1);
            }
            // Restores RA and S0–S3 and releases the 0x30-byte frame.
            c.RA = m.ReadU32(c.SP + 0x28);
            c.S3 = m.ReadU32(c.SP + 0x24);
            c.S2 = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1C);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP = c.SP + 0x30;
            return;
        }

        /// <summary>
        /// Takes A0 and returns in V0 the 16-bit slot index from func_80043984, or −1 if no slot
        /// was given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011335C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011335C);
            c.SP = c.SP - 0x20;
            m.WriteU32(c.SP + 0x18, (uint)c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 0x1C, (uint)c.RA);
            m.WriteU32(c.SP + 0x14, (uint)c.S1);
            m.WriteU32(c.SP + 0x10, (uint)c.S0);
            c.RA = 0x80113378;
            // The result is sign-extended from 16 bits, so 0xFFFF compares equal to −1.
            func_80043984(c, m);
            c.V1 = 0x800B0000;
            c.V0 = (c.V0 << 0x10);
            c.S1 = (uint)((int)c.V0 >> 0x10);
            c.V0 = 0xFFFFFFFF;
            if (c.S1 == c.V0)
            {
                // Both branches store the index at 0x800AB1A8, so that word holds −1 when no slot
                // was obtained.
                m.WriteU32(c.V1 - 0x4E58, (uint)c.S1);
            }
            else
            {
                m.WriteU32(c.V1 - 0x4E58, (uint)c.S1);
                // func_80010D3C receives the sign-extended A0 plus 1 and A1 = 1; its result is
                // stored at +2 of the slot.
                c.A0 = c.S2 << 0x10;
                c.A0 = (uint)((int)c.A0 >> 0x10);
                c.A0 = c.A0 + 1;
                c.A1 = 1;
                c.RA = 0x801133A4;
                func_80010D3C(c, m);
                c.V1 = 0x800B0000;
                c.V1 = c.V1 - 0xD18;
                // Slots are 64 bytes from 0x800AF2E8. Slot 3 gives 0xC0, so S0 = 0x800AF3A8.
                c.S0 = c.S1 << 6;
                c.S0 = c.S0 + c.V1;
                c.A0 = c.S0;
                c.A1 = 0x80;
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                c.V0 = 0x80110000;
                c.V0 = c.V0 + 0x3680;
                // Stores the code address 0x80113680 at +0x38 of the slot.
                m.WriteU32(c.S0 + 0x38, (uint)c.V0);
                c.V0 = 0x1000;
                m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
                c.V0 = 0x800;
                // A1, A2 and A3 are each 0x80 for func_8006D58C, with A0 = the slot.
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU8(c.S0 + 4, (byte)0);
                m.WriteU16(c.S0 + 0x20, (ushort)0);
                m.WriteU16(c.S0 + 0x22, (ushort)0);
                m.WriteU16(c.S0 + 0x24, (ushort)0);
                m.WriteU16(c.S0 + 0xE, (ushort)0);
                m.WriteU16(c.S0 + 0x10, (ushort)0);
                m.WriteU16(c.S0 + 0x12, (ushort)0);
                m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x18, (ushort)0);
                c.RA = 0x80113408;
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                // The caller's A0 is written to +0x34 only after func_8006D58C returns.
                m.WriteU16(c.S0 + 0x34, (ushort)c.S2);
                c.RA = 0x80113418;
                func_8006D400(c, m);
                // V0 gets the slot index in this branch. In the −1 branch, V0 already holds −1
                // from the comparison.
                c.V0 = c.S1;
                m.WriteU16(c.S0 + 0x1E, (ushort)0);
            }
            // Restores RA and S0–S2 and releases the 0x20-byte frame.
            c.RA = m.ReadU32(c.SP + 0x1C);
            c.S2 = m.ReadU32(c.SP + 0x18);
            c.S1 = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP = c.SP + 0x20;
            return;
        }
    }
}
