/*
 * Sets up and then advances 1580-byte records that live in guest memory, and claims and fills one
 * 64-byte slot, all by working directly on CpuContext registers and IMemory. func_80109D78 takes
 * its slot index from func_80057280 and fills the record at 0x800B3288 + 1580 × index. It copies
 * its arguments and fields from a 1620-byte table entry into that record. ptr_8010A01C reads the
 * same field offsets (0x5E6, 0x5E8, 0x5EE, 0x5F0, 0x5F2, 0x4DA, 0x4E2…), so it expects a record
 * that has been filled in that way first. func_8010A35C asks func_80043984 for a slot number,
 * initializes the 64-byte entry at 0x800AF2E8 + 64 × slot, and leaves the slot number (or -1) in
 * V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109D78(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80109D78));
        // Opens a 0x38-byte frame. The callee-saved S registers and RA go at 0x18–0x30, and
        // SP+0x10 and SP+0x14 hold the fifth and sixth arguments passed to func_8007FB10, as the
        // MIPS o32 convention lays them out. The epilogue reloads them in reverse order.
        c.SP -= 0x38u;
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        // The three incoming arguments are moved into S1, S3 and S4 so that they survive the calls
        // below. S1 is stored at +0x5F2, S3 at +0x5E6 and S4 at +0x5E8.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x24u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x28u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 0x30u, c.RA);
        m.WriteU32(c.SP + 0x2Cu, c.S5);
        m.WriteU32(c.SP + 0x20u, c.S2);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = unchecked((uint)0x80109DA8);
        func_80057280(c, m);
        // The result of func_80057280 is sign-extended from 16 bits and multiplied through shifts:
        // ×3, +×96 = ×99, ×4 = ×396, −1 = ×395, ×4 = ×1580. For example, index 2 gives 0x800B3288
        // + 3160 as the record base in S5.
        c.A1 = c.V0 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        c.V1 = c.A1 << 1;
        c.V1 = c.V1 + c.A1;
        c.A0 = c.V1 << 5;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A1;
        c.V1 = c.V1 << 2;
        c.A0 = unchecked((uint)0x800B0000);
        c.A0 = c.A0 + unchecked((uint)0x3288);
        c.S5 = c.V1 + c.A0;
        c.A0 = c.S5;
        c.V1 = 0x1u;
        // Both +0x5EC and +0x620 are set to 1, and the halfword at +0 is set to 1. ptr_8010A01C
        // later overwrites +0 with 0xFFFF and sets +0x5ED.
        m.WriteU8(c.S5 + 0x5ECu, (byte)c.V1);
        c.V1 = 0x1u;
        // +0x5F0 keeps the unextended slot value from func_80057280. ptr_8010A01C reads it back as
        // the argument to func_800573E8.
        m.WriteU16(c.S5 + 0x5F0u, (ushort)c.V0);
        c.V0 = unchecked((uint)0x80110000);
        c.V0 = c.V0 - unchecked((uint)0x5FE4);
        c.S0 = unchecked((uint)0x800B0000);
        c.S0 = c.S0 - unchecked((uint)0x2CD0);
        m.WriteU16(c.S5 + 0x5F2u, (ushort)c.S1);
        c.S1 = c.S1 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        m.WriteU16(c.S5, (ushort)c.V1);
        m.WriteU8(c.S5 + 0x620u, (byte)c.V1);
        // S2 = 0x800AD330 + 1620 × (S1 + 1), built as 7, 28, 27, 432, 405 and then ×4 = 1620. For
        // example, S1 = 0 selects 0x800AD330 + 1620. The value at S2+0x34 goes into +0x5FC, and
        // S2+0x406 later chooses the +0x4DA value.
        c.V1 = c.S1 + 1u;
        m.WriteU32(c.S5 + 0x5F8u, c.V0);
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.S2 = c.V0 << 4;
        c.S2 = c.S2 - c.V0;
        c.S2 = c.S2 << 2;
        c.S2 = c.S2 + c.S0;
        // +0x5EE starts at zero. ptr_8010A01C uses it as the counter that decides which of its
        // branches run.
        m.WriteU16(c.S5 + 0x5EEu, (ushort)0);
        c.V0 = (uint)m.ReadU16(c.S2 + 0x34u);
        c.A1 = 0x1u;
        m.WriteU16(c.S5 + 0x5FCu, (ushort)c.V0);
        c.RA = unchecked((uint)0x80109E4C);
        func_80058478(c, m);
        // Computes 1620 × S1 + 0x800AD330 + 0x654. Because 0x654 is 1620, A0 ends up at the same
        // entry as S2.
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = c.S0 + 0x654u;
        c.A0 = c.A0 + c.S0;
        c.S0 = unchecked((uint)0x80110000);
        c.S0 = c.S0 - unchecked((uint)0x4878);
        c.A1 = c.S0;
        // The stack arguments for func_8007FB10 are 0xFA and 0. ptr_8010A01C makes the same call
        // with 0 and 0.
        c.V0 = 0xFAu;
        c.V1 = unchecked((uint)0x800D0000);
        c.V1 = c.V1 + unchecked((uint)0x61F0);
        m.WriteU32(c.SP + 0x10u, c.V0);
        // V0 = 0x800D61F0 + 80 × S1 (×5, then ×16). The word at +0x1C of that 80-byte entry
        // becomes A2.
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 0x14u, 0u);
        c.A2 = m.ReadU32(c.V0 + 0x1Cu);
        c.A3 = 0u;
        c.RA = unchecked((uint)0x80109EAC);
        func_8007FB10(c, m);
        // The three signed halfwords at 0x8010B788 + 8, +0xA and +0xC go to func_800584D4 together
        // with the record. ptr_8010A01C reloads the same three values on every func_80109AD0 call.
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
        c.A0 = c.S5;
        c.RA = unchecked((uint)0x80109EC0);
        func_800584D4(c, m);
        // Calls two more setters on the record, first with three zeros and then with three 0x1000
        // values.
        c.A0 = c.S5;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = unchecked((uint)0x80109ED4);
        func_800584E4(c, m);
        c.A0 = c.S5;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = unchecked((uint)0x80109EE8);
        func_800584F4(c, m);
        c.V0 = unchecked((uint)0x800E0000);
        m.WriteU16(c.S5 + 0x5E6u, (ushort)c.S3);
        m.WriteU16(c.S5 + 0x5E8u, (ushort)c.S4);
        m.WriteU16(c.S5 + 0x5EAu, (ushort)0);
        // The word at 0x800DDB58 is loaded now and used as an index after the field clears:
        // 0x800B2BA8 + 44 × index (×3, ×12, ×11, ×44) is stored at +0x4BC.
        c.V1 = m.ReadU32(c.V0 - 0x24A8u);
        m.WriteU8(c.S5 + 0x4E9u, (byte)0);
        m.WriteU8(c.S5 + 0x4C1u, (byte)0);
        m.WriteU8(c.S5 + 0x4C0u, (byte)0);
        m.WriteU8(c.S5 + 0x4C3u, (byte)0);
        m.WriteU8(c.S5 + 0x4C2u, (byte)0);
        m.WriteU8(c.S5 + 0x4C5u, (byte)0);
        m.WriteU8(c.S5 + 0x4C4u, (byte)0);
        m.WriteU8(c.S5 + 0x4C6u, (byte)0);
        m.WriteU8(c.S5 + 0x4ECu, (byte)0);
        m.WriteU8(c.S5 + 0x4EDu, (byte)0);
        m.WriteU16(c.S5 + 0x4C8u, (ushort)0);
        m.WriteU16(c.S5 + 0x4CAu, (ushort)0);
        m.WriteU16(c.S5 + 0x4CCu, (ushort)0);
        m.WriteU16(c.S5 + 0x4CEu, (ushort)0);
        m.WriteU16(c.S5 + 0x4D0u, (ushort)0);
        m.WriteU16(c.S5 + 0x4D2u, (ushort)0);
        m.WriteU16(c.S5 + 0x4D4u, (ushort)0);
        m.WriteU16(c.S5 + 0x4D6u, (ushort)0);
        m.WriteU16(c.S5 + 0x4D8u, (ushort)0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = unchecked((uint)0x800B0000);
        c.V1 = c.V1 + unchecked((uint)0x2BA8);
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.S5 + 0x4BCu, c.V0);
        // Subtracts 6 from the halfword at S2+0x406 and sign-extends the result. The unsigned test
        // against 0x1B accepts only stored values 6 through 32. Smaller values become negative and
        // then large when unsigned, so they fail the test like values above 32 and fall back to
        // 0x177.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x406u);
        c.V0 = c.V0 - 0x6u;
        c.V0 = c.V0 << 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)(c.V1 < 0x1Bu ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = unchecked((uint)0x80110000);
            c.V0 = 0x177u;
        }
        else
        {
            c.V0 = unchecked((uint)0x80110000);
            // The jump table at 0x8010B6D4 holds one word per index (V1 × 4). Each known target is
            // mapped to the +0x4DA value that follows it. Any other word is handed to
            // Dispatcher.Call, and the method returns at once, which skips the remaining field
            // setup and the register restore below.
            c.V0 = c.V0 - unchecked((uint)0x492C);
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            uint jt0 = c.V0;
            switch (jt0)
            {
                case 0x80109FA8u:
                    c.V0 = 0x2A3u;
                    break;
                case 0x80109FB0u:
                    c.V0 = 0x1F4u;
                    // This case writes 0x1F4 to +0x4DA first, but the common store after the
                    // switch then writes 0x18B to the same field.
                    m.WriteU16(c.S5 + 0x4DAu, (ushort)c.V0);
                    c.V0 = 0x18Bu;
                    break;
                case 0x80109FB8u:
                    c.V0 = 0x18Bu;
                    break;
                case 0x80109FC0u:
                    c.V0 = 0x12Cu;
                    break;
                case 0x80109FC8u:
                    c.V0 = 0x177u;
                    break;
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        m.WriteU16(c.S5 + 0x4DAu, (ushort)c.V0);
        // The three halfwords at +0x4E2, +0x4E4 and +0x4E6 start at 0x80. ptr_8010A01C doubles
        // each of them and adds 1 while +0x5EE is below 8.
        c.V0 = 0x80u;
        m.WriteU16(c.S5 + 0x4E2u, (ushort)c.V0);
        m.WriteU16(c.S5 + 0x4E4u, (ushort)c.V0);
        m.WriteU16(c.S5 + 0x4E6u, (ushort)c.V0);
        c.V0 = 0x1u;
        m.WriteU16(c.S5 + 0x4DCu, (ushort)0);
        m.WriteU16(c.S5 + 0x4DEu, (ushort)0);
        m.WriteU8(c.S5 + 0x4E0u, (byte)0);
        m.WriteU8(c.S5 + 0x4E8u, (byte)c.V0);
        m.WriteU16(c.S5 + 0x4EAu, (ushort)0);
        c.RA = m.ReadU32(c.SP + 0x30u);
        c.S5 = m.ReadU32(c.SP + 0x2Cu);
        c.S4 = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = unchecked((uint)(c.SP + 0x38u));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A01C(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x8010A01C));
        // Opens a 0x30-byte frame. S0 through S3 and RA are saved, and SP+0x10 and SP+0x14 carry
        // the two extra arguments to func_80109AD0 and func_8007FB10. The record pointer arrives
        // in A0 and is kept in S2.
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x20u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x24u, c.S3);
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        // The counter at +0x5EE is read before the halfword at +0 is set to 0xFFFF and +0x5ED and
        // +0x620 are set to 1. Only a zero counter calls func_800566F8, with A0 still pointing at
        // the record and A1 = 0.
        c.V1 = (uint)m.ReadU16(c.S2 + 0x5EEu);
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.S2, (ushort)c.V0);
        c.V0 = 0x1u;
        m.WriteU8(c.S2 + 0x5EDu, (byte)c.V0);
        if (c.V1 != 0u)
        {
            m.WriteU8(c.S2 + 0x620u, (byte)c.V0);
        }
        else
        {
            m.WriteU8(c.S2 + 0x620u, (byte)c.V0);
            c.A1 = 0u;
            c.RA = unchecked((uint)0x8010A05C);
            func_800566F8(c, m);
        }
        // When the counter is 3 or more, the word at +0x34 of the 1620-byte entry for index +0x5F2
        // is compared with 0x698, 0x6B0 and 0x6B6. A match with any of these skips the burst of
        // six calls.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x5EEu);
        c.V0 = (uint)(c.V0 < 0x3u ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.A0 = unchecked((uint)0x800B0000);
        }
        else
        {
            c.A0 = unchecked((uint)0x800B0000);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
            c.A0 = c.A0 - unchecked((uint)0x2CD0);
            c.V0 = c.V0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 0x34u);
            c.V0 = 0x698u;
            if (c.V1 == c.V0)
            {
                c.V0 = 0x6B0u;
            }
            else
            {
                c.V0 = 0x6B0u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 0x6B6u;
                }
                else
                {
                    c.V0 = 0x6B6u;
                    if (c.V1 == c.V0)
                    {
                        c.S1 = 0u;
                    }
                    else
                    {
                        c.S1 = 0u;
                        c.V0 = unchecked((uint)0x80110000);
                        c.S3 = c.V0 - unchecked((uint)0x4878);
                        // S1 is incremented before the test, so the loop runs exactly 6 times.
                        // Each pass draws two values from func_8003246C. (r & 0x3F) − 32 gives
                        // −32…31, and −(r & 0x3F) − 10 gives −10…−73. Both are sign-extended to 16
                        // bits and passed on the stack to func_80109AD0.
                        do
                        {
                            c.S1 = c.S1 + 1u;
                            c.RA = unchecked((uint)0x8010A0CC);
                            func_8003246C(c, m);
                            c.S0 = c.V0 & 0x3Fu;
                            c.S0 = c.S0 - 0x20u;
                            c.S0 = c.S0 << 16;
                            c.S0 = (uint)((int)c.S0 >> 16);
                            c.RA = unchecked((uint)0x8010A0E0);
                            func_8003246C(c, m);
                            c.V0 = c.V0 & 0x3Fu;
                            c.V0 = 0u - c.V0;
                            c.V0 = c.V0 - 0xAu;
                            c.V0 = c.V0 << 16;
                            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
                            c.V0 = (uint)((int)c.V0 >> 16);
                            m.WriteU32(c.SP + 0x10u, c.S0);
                            m.WriteU32(c.SP + 0x14u, c.V0);
                            c.A1 = (uint)(short)m.ReadU16(c.S3 + 0x8u);
                            c.A2 = (uint)(short)m.ReadU16(c.S3 + 0xAu);
                            c.A3 = (uint)(short)m.ReadU16(c.S3 + 0xCu);
                            c.RA = unchecked((uint)0x8010A114);
                            func_80109AD0(c, m);
                            c.V0 = (uint)((int)c.S1 < 6 ? 1 : 0);
                        } while (c.V0 != 0u);
                        // After the six calls, func_800573E8 receives the slot value that
                        // func_80109D78 saved at +0x5F0.
                        c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
                        c.RA = unchecked((uint)0x8010A12C);
                        func_800573E8(c, m);
                    }
                }
            }
        }
        // +0x5E6 (the second argument of func_80109D78) is compared as a signed halfword with the
        // counter. When the counter is greater, four calls to func_80109AD0 are made with the same
        // offset ranges, followed by func_800573E8.
        c.V1 = (uint)m.ReadU16(c.S2 + 0x5EEu);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5E6u);
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.S1 = 0u;
        }
        else
        {
            c.S1 = 0u;
            c.V0 = unchecked((uint)0x80110000);
            c.S3 = c.V0 - unchecked((uint)0x4878);
            do
            {
                c.S1 = c.S1 + 1u;
                c.RA = unchecked((uint)0x8010A154);
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x3Fu;
                c.S0 = c.S0 - 0x20u;
                c.S0 = c.S0 << 16;
                c.S0 = (uint)((int)c.S0 >> 16);
                c.RA = unchecked((uint)0x8010A168);
                func_8003246C(c, m);
                c.V0 = c.V0 & 0x3Fu;
                c.V0 = 0u - c.V0;
                c.V0 = c.V0 - 0xAu;
                c.V0 = c.V0 << 16;
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
                c.V0 = (uint)((int)c.V0 >> 16);
                m.WriteU32(c.SP + 0x10u, c.S0);
                m.WriteU32(c.SP + 0x14u, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 0x8u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 0xAu);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 0xCu);
                c.RA = unchecked((uint)0x8010A19C);
                func_80109AD0(c, m);
                c.V0 = (uint)((int)c.S1 < 4 ? 1 : 0);
            } while (c.V0 != 0u);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
            c.RA = unchecked((uint)0x8010A1B4);
            func_800573E8(c, m);
        }
        // Both the func_8007FB10 and func_80072B14 calls use the entry 0x800AD984 + 1620 × index.
        // Since 0x800AD984 = 0x800AD330 + 1620, this is the same entry as index + 1 in
        // func_80109D78. A2 is the word at +0x1C of the 80-byte entry at 0x800D61F0.
        c.V0 = unchecked((uint)0x80110000);
        c.S3 = c.V0 - unchecked((uint)0x4878);
        c.A1 = c.S3;
        c.A3 = 0u;
        c.S1 = unchecked((uint)0x800D0000);
        c.S1 = c.S1 + unchecked((uint)0x61F0);
        c.S0 = unchecked((uint)0x800B0000);
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
        c.S0 = c.S0 - unchecked((uint)0x267C);
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.S1;
        c.A2 = m.ReadU32(c.V0 + 0x1Cu);
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.S0;
        c.RA = unchecked((uint)0x8010A218);
        func_8007FB10(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
        // func_80072B14 is given the record's own +0x600 area as its second argument.
        c.A1 = c.S2 + 0x600u;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.S1;
        c.A2 = m.ReadU32(c.V0 + 0x1Cu);
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.S0;
        c.RA = unchecked((uint)0x8010A258);
        func_80072B14(c, m);
        // The three signed halfwords from 0x8010B788 are copied as words into +0x614, +0x618 and
        // +0x61C. The store to +0x61C happens on both branches.
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 0x8u);
        c.A0 = (uint)m.ReadU16(c.S2 + 0x5EEu);
        m.WriteU32(c.S2 + 0x614u, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 0xAu);
        m.WriteU32(c.S2 + 0x618u, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5E8u);
        c.V1 = (uint)(short)m.ReadU16(c.S3 + 0xCu);
        // When +0x5E8 (the third argument of func_80109D78) is below the counter, one more
        // func_80109AD0 call is made. Its second offset is −(r & 0x7F), which ranges over 0…−127.
        c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
        if (c.V0 == 0u)
        {
            m.WriteU32(c.S2 + 0x61Cu, c.V1);
        }
        else
        {
            m.WriteU32(c.S2 + 0x61Cu, c.V1);
            c.RA = unchecked((uint)0x8010A28C);
            func_8003246C(c, m);
            c.S0 = c.V0 & 0x3Fu;
            c.S0 = c.S0 - 0x20u;
            c.S0 = c.S0 << 16;
            c.S0 = (uint)((int)c.S0 >> 16);
            c.RA = unchecked((uint)0x8010A2A0);
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x7Fu;
            c.V0 = 0u - c.V0;
            c.V0 = c.V0 << 16;
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
            c.V0 = (uint)((int)c.V0 >> 16);
            m.WriteU32(c.SP + 0x10u, c.S0);
            m.WriteU32(c.SP + 0x14u, c.V0);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 0x8u);
            c.A2 = (uint)(short)m.ReadU16(c.S3 + 0xAu);
            c.A3 = (uint)(short)m.ReadU16(c.S3 + 0xCu);
            c.RA = unchecked((uint)0x8010A2D0);
            func_80109AD0(c, m);
        }
        // Only while the counter is below 8, the fields +0x4E2, +0x4E4 and +0x4E6 each become 2x +
        // 1, truncated to 16 bits (0x80 → 0x101 → 0x203). At the same time, +0x4D4, +0x4D6 and
        // +0x4D8 each grow by the +0x4DA value.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x5EEu);
        c.V0 = (uint)(c.V0 < 0x8u ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V0 = (uint)m.ReadU16(c.S2 + 0x4E2u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x4E4u);
            c.A0 = (uint)m.ReadU16(c.S2 + 0x4DAu);
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 + 1u;
            c.V1 = c.V1 << 1;
            c.V1 = c.V1 + 1u;
            m.WriteU16(c.S2 + 0x4E2u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S2 + 0x4E6u);
            c.A1 = c.A0;
            m.WriteU16(c.S2 + 0x4E4u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x4D4u);
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 0x4E6u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S2 + 0x4D6u);
            c.V1 = c.V1 + c.A0;
            m.WriteU16(c.S2 + 0x4D4u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x4D8u);
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.S2 + 0x4D6u, (ushort)c.V0);
            m.WriteU16(c.S2 + 0x4D8u, (ushort)c.V1);
        }
        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = unchecked((uint)(c.SP + 0x30u));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A35C(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x8010A35C));
        // Opens a 0x20-byte frame that saves S0–S2 and RA. The incoming A0 is kept in S2 and later
        // stored at +0x34 of the slot.
        c.SP -= 0x20u;
        m.WriteU32(c.SP + 0x18u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x1Cu, c.RA);
        m.WriteU32(c.SP + 0x14u, c.S1);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = unchecked((uint)0x8010A378);
        func_80043984(c, m);
        c.V1 = unchecked((uint)0x800B0000);
        c.V0 = c.V0 << 16;
        // The slot from func_80043984 is sign-extended from 16 bits and written to 0x800AB1A8
        // whether or not it is valid. For −1 nothing else is done, and V0 is left as 0xFFFFFFFF.
        c.S1 = (uint)((int)c.V0 >> 16);
        c.V0 = 0xFFFFFFFFu;
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S1);
        }
        else
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S1);
            // func_80010D3C gets the sign-extended argument plus 1 and A1 = 1. Its result is
            // stored as a halfword at +2 of the slot.
            c.A0 = c.S2 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            c.A0 = c.A0 + 1u;
            c.A1 = 0x1u;
            c.RA = unchecked((uint)0x8010A3A4);
            func_80010D3C(c, m);
            c.V1 = unchecked((uint)0x800B0000);
            c.V1 = c.V1 - unchecked((uint)0xD18);
            // The slot entry is at 0x800AF2E8 + 64 × slot. For example, slot 3 is at 0x800AF2E8 +
            // 192. Field +0x38 gets the address 0x8010A680, +0x14 gets 0x1000, +0x16 gets 0x800,
            // and the other listed fields are cleared.
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V1;
            c.A0 = c.S0;
            c.A1 = 0x80u;
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            c.V0 = unchecked((uint)0x80110000);
            c.V0 = c.V0 - unchecked((uint)0x5980);
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.V0 = 0x1000u;
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            c.V0 = 0x800u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU8(c.S0 + 0x4u, (byte)0);
            m.WriteU16(c.S0 + 0x20u, (ushort)0);
            m.WriteU16(c.S0 + 0x22u, (ushort)0);
            m.WriteU16(c.S0 + 0x24u, (ushort)0);
            m.WriteU16(c.S0 + 0xEu, (ushort)0);
            m.WriteU16(c.S0 + 0x10u, (ushort)0);
            m.WriteU16(c.S0 + 0x12u, (ushort)0);
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x18u, (ushort)0);
            // func_8006D58C is called with the entry and three 0x80 arguments before +0x34 is
            // written. func_8006D400 is then called with A1 = 0.
            c.RA = unchecked((uint)0x8010A408);
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            m.WriteU16(c.S0 + 0x34u, (ushort)c.S2);
            c.RA = unchecked((uint)0x8010A418);
            func_8006D400(c, m);
            // V0 is set back to the slot number so that callers get it as the result after
            // func_8006D400 has overwritten V0.
            c.V0 = c.S1;
            m.WriteU16(c.S0 + 0x1Eu, (ushort)0);
        }
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = unchecked((uint)(c.SP + 0x20u));
    }
}
