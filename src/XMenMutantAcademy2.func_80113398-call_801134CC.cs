/*
 * Sets up one 64-byte slot in a table at 0x801E0000 - 3352, taking the slot index from
 * func_80113398's call to func_80043984 and storing it at 0x801E0000 - 20056. func_80113398 keeps
 * A0, A1 and A2 in S5, S7 and S6. When S6 is below 3 it first clears up to six entries of a word
 * array at S5 + 1536. It then picks values for slot offsets 32 and 34 and a word for offset 56
 * from S6, using a jump table at 0x80110000 + 24776 when S6 is below 11. A shared tail fills the
 * rest of the slot from the 1620-byte record for index S7 + 1 and ends with func_8006D400.
 * call_801134A8 and call_801134CC each repeat one switch case plus that tail, and rely on the
 * frame, S4, S7 and FP that func_80113398 has already set up.
 */
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// The frame is 128 bytes. S0 to S7, FP and RA are saved at SP+88 through SP+124. SP+16 and
        /// SP+20 hold the two stack-passed arguments of func_8007FB10, and SP+24 is the scratch
        /// buffer it receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80113398(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113398u);
            c.SP = c.SP - 128u;
            m.WriteU32(c.SP + 108u, c.S5);
            // A0, A1 and A2 are moved into callee-saved registers so that they survive the calls
            // below: S5 is the base address, S7 the index and S6 the selector.
            c.S5 = c.A0;
            m.WriteU32(c.SP + 116u, c.S7);
            c.S7 = c.A1;
            m.WriteU32(c.SP + 112u, c.S6);
            c.S6 = c.A2;
            m.WriteU32(c.SP + 120u, c.FP);
            // FP starts as 100. It is added to the halfword read from SP+32 before that value is
            // stored at slot offset 8. The mirroring branch further down negates it to -100.
            c.FP = 0x64u;
            m.WriteU32(c.SP + 124u, c.RA);
            m.WriteU32(c.SP + 104u, c.S4);
            m.WriteU32(c.SP + 100u, c.S3);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            c.RA = 0x801133D8u;
            // func_80043984 returns a slot index in V0, with 0xFFFFFFFF standing for none; S4
            // keeps it for the rest of the method.
            func_80043984(c, m);
            c.V1 = 0x801E0000u;
            c.S4 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            // On 0xFFFFFFFF the value is still written to the global at 0x801E0000 - 20056, and
            // the method then only restores registers, leaving every slot untouched.
            if (c.S4 == c.V0)
            {
                m.WriteU32(c.V1 - 20056u, c.S4);
            }
            else
            {
                m.WriteU32(c.V1 - 20056u, c.S4);
                // The clearing loop runs only for selectors 0, 1 and 2 (the compare is unsigned).
                // For larger selectors execution goes straight to func_80013E14 with A0 already
                // holding S5.
                c.V0 = (uint)(c.S6 < 3u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.A0 = c.S5;
                }
                else
                {
                    // S3 counts from 0 to 5, and S1 steps through the word array at S5+1536 in
                    // 4-byte steps. S2 steps through a parallel halfword array at S5+1560 in
                    // 2-byte steps, so entry i pairs the word at +1536+4i with the halfword at
                    // +1560+2i.
                    c.A0 = c.S5;
                    c.S3 = 0u;
                    c.S2 = c.S5;
                    c.S1 = c.S5;
                    while (true)
                    {
                        c.S0 = m.ReadU32(c.S1 + 1536u);
                        // A zero word marks an empty entry, which is skipped.
                        if (c.S0 != 0u)
                        {
                            // The halfword is sign-extended, so the tests below are signed. Only
                            // 0x133, 0x134 and 0x135 pass both: 0x134 is below 0x136 and not below
                            // 0x133, while 0x136 fails the first test and 0x132 the second.
                            c.V1 = (uint)((short)m.ReadU16(c.S2 + 1560u));
                            c.V0 = (uint)((int)c.V1 < 0x136 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = (uint)((int)c.V1 < 0x133 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.V1 < 0x133 ? 1 : 0);
                                if (c.V0 == 0u)
                                {
                                    // func_80043B50 receives the stored word, and then the array
                                    // entry is zeroed so a later pass sees it as empty.
                                    // func_80114CD0 then gets S7 plus the signed halfwords at
                                    // offsets 8 and 12 of the object the word pointed to, which
                                    // are read after func_80043B50 returns.
                                    c.A0 = c.S0;
                                    c.RA = 0x801134B8u;
                                    func_80043B50(c, m);
                                    m.WriteU32(c.S1 + 1536u, 0u);
                                    c.A1 = (uint)((short)m.ReadU16(c.S0 + 8u));
                                    c.A2 = (uint)((short)m.ReadU16(c.S0 + 12u));
                                    c.A0 = c.S7;
                                    c.RA = 0x801134CCu;
                                    func_80114CD0(c, m);
                                }
                            }
                        }
                        c.S2 = c.S2 + 2u;
                        c.S3 = c.S3 + 1u;
                        // The loop stops after exactly six entries, whether or not any were
                        // cleared.
                        c.V0 = (uint)((int)c.S3 < 6 ? 1 : 0);
                        if (c.V0 == 0u) { break; }
                        c.S1 = c.S1 + 4u;
                    }
                    c.S1 = c.S1 + 4u;
                    c.A0 = c.S5;
                }
                // func_80013E14 receives the base S5 in A0 and the new slot index in A1.
                c.A1 = c.S4;
                c.RA = 0x801134ECu;
                func_80013E14(c, m);
                c.V0 = 0x801E0000u;
                c.V0 = c.V0 - 3352u;
                // Slot address = table base + index * 64; for example, index 3 gives 0x801E0000 -
                // 3352 + 192.
                c.V1 = c.S4 << 6;
                c.V1 = c.V1 + c.V0;
                // Selectors of 11 and above take fixed values: offset 32 = 0x28, offset 34 = 0,
                // and the word 0x80110000 + 15496 for offset 56. The unsigned compare also sends
                // negative selectors here.
                c.V0 = (uint)(c.S6 < 11u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    m.WriteU16(c.V1 + 34u, (ushort)0);
                    c.V0 = 0x28u;
                    m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                    c.V0 = 0x80110000u;
                    c.V0 = c.V0 + 15496u;
                }
                else
                {
                    m.WriteU16(c.V1 + 34u, (ushort)0);
                    c.V0 = 0x80110000u;
                    c.V0 = c.V0 + 24776u;
                    // Reads the word at table + S6*4 (S6 = 2 reads table + 8) and switches on it
                    // as a code address. Each case writes slot offsets 32 and 34 and leaves in V0
                    // the word stored at offset 56.
                    c.V1 = c.S6 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = m.ReadU32(c.V1);
                    switch (c.V0)
                    {
                        case 0x801134A8u:
                            // Each case recomputes the slot address into V1, because the store at
                            // offset 56 after the switch uses it.
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x6Eu;
                            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 15100u;
                            break;
                        case 0x801134CCu:
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x96u;
                            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 15100u;
                            break;
                        case 0x801134F0u:
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0xBEu;
                            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 15100u;
                            break;
                        case 0x80113514u:
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 1u;
                            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                            // Cut to 16 bits, this stores 0xFFA1, which reads as -95 when signed.
                            c.V0 = 0xFFFFFFA1u;
                            m.WriteU16(c.V1 + 34u, (ushort)c.V0);
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 15496u;
                            break;
                        case 0x80113538u:
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x15u;
                            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                            c.V0 = 0xFFFFFFA1u;
                            m.WriteU16(c.V1 + 34u, (ushort)c.V0);
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 15496u;
                            break;
                        case 0x8011355Cu:
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x29u;
                            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                            c.V0 = 0xFFFFFFA1u;
                            m.WriteU16(c.V1 + 34u, (ushort)c.V0);
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 15496u;
                            break;
                        case 0x80113580u:
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x64u;
                            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 15100u;
                            break;
                        case 0x801135A4u:
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x78u;
                            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 15100u;
                            break;
                        case 0x801135C8u:
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x8Cu;
                            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 15100u;
                            break;
                        case 0x801135ECu:
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x78u;
                            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
                            c.V0 = 0x64u;
                            m.WriteU16(c.V1 + 34u, (ushort)c.V0);
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 15100u;
                            break;
                        case 0x80113618u:
                            c.V0 = 0x801E0000u;
                            c.V0 = c.V0 - 3352u;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x80110000u;
                            c.V0 = c.V0 + 14328u;
                            m.WriteU16(c.V1 + 32u, (ushort)0);
                            m.WriteU16(c.V1 + 34u, (ushort)0);
                            break;
                        // A table word that matches none of the cases goes to Dispatcher.Call.
                        // This method then returns at once, skipping the shared tail and the
                        // register restore below.
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
                // V1 still holds the slot address from whichever branch ran.
                m.WriteU32(c.V1 + 56u, c.V0);
                // S0 = S7 + 1 is the index passed to func_80010D3C and also selects the 1620-byte
                // record below.
                c.S0 = c.S7 + 1u;
                c.A0 = c.S0;
                c.A1 = 0u;
                c.RA = 0x80113660u;
                func_80010D3C(c, m);
                c.V1 = 0x801E0000u;
                c.V1 = c.V1 - 3352u;
                c.A0 = c.S4 << 6;
                c.S1 = c.A0 + c.V1;
                c.A0 = c.S1;
                // func_8006D58C receives the slot address in A0 and 0x80 in A1, A2 and A3.
                c.A1 = 0x80u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                // The V0 result of func_80010D3C is stored as a halfword at slot offset 2, before
                // the next call overwrites V0.
                m.WriteU16(c.S1 + 2u, (ushort)c.V0);
                c.RA = 0x80113688u;
                func_8006D58C(c, m);
                c.V0 = 0x801E0000u;
                c.A1 = c.V0 - 11472u;
                // These shifts and subtractions multiply S0 by 1620: 8x-x = 7x, times 4 = 28x,
                // minus x = 27x, then 16y-y gives 405x, and times 4 gives 1620x. For example, S0 =
                // 2 gives offset 3240 from 0x801E0000 - 11472.
                c.V0 = c.S0 << 3;
                c.V0 = c.V0 - c.S0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S0;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.S0 = c.V1 + c.A1;
                // The byte at offset 6 of that record picks column 10 when it is zero and column
                // 13 otherwise.
                c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                if (c.V0 == 0u)
                {
                    c.V1 = 0xAu;
                }
                else
                {
                    c.V1 = 0xAu;
                    c.V1 = 0xDu;
                }
                // The same multiply on S7, plus 1620, makes A0 equal the S0 record address, since
                // 1620*S7 + 1620 = 1620*(S7+1).
                c.V0 = c.S7 << 3;
                c.V0 = c.V0 - c.S7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S7;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                c.V0 = c.A1 + 1620u;
                c.A0 = c.A0 + c.V0;
                c.A1 = c.SP + 24u;
                c.A2 = 0x800D0000u;
                c.A2 = c.A2 + 25072u;
                c.V1 = c.V1 << 2;
                // Index = column*4 + S7*80, so each S7 owns 20 words starting at 0x800D0000 +
                // 25072. For example, S7 = 1 with column 13 reads offset 52 + 80 = 132.
                c.V0 = c.S7 << 2;
                c.V0 = c.V0 + c.S7;
                c.V0 = c.V0 << 4;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A2;
                // The two stack arguments are zeroed and the scratch buffer at SP+24 goes in A1.
                // After the call, the halfwords at buffer offsets 8, 10 and 12 (SP+32, +34, +36)
                // are read back.
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.A2 = m.ReadU32(c.V1);
                c.A3 = 0u;
                c.RA = 0x80113720u;
                func_8007FB10(c, m);
                // Keeps the low 12 bits of the record's halfword at offset 16 and subtracts 0x800,
                // so any value up to 0x800 gives zero or less.
                c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                c.V0 = c.V0 & 0xFFFu;
                c.V0 = c.V0 - 0x800u;
                // For example, 0x0400 gives -0x400 and takes this branch: slot byte 6 becomes 1,
                // offset 16 becomes 0x800, the halfword at offset 32 is negated (0x28 becomes
                // -0x28) and FP becomes -100. A value of 0x0C00 gives 0x400 and takes the other
                // branch, which zeroes byte 6 and offset 16.
                if ((int)c.V0 <= 0)
                {
                    c.V0 = 1u;
                    c.FP = 0u - c.FP;
                    m.WriteU8(c.S1 + 6u, (byte)c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
                    c.V1 = 0x800u;
                    m.WriteU16(c.S1 + 16u, (ushort)c.V1);
                    c.V0 = 0u - c.V0;
                    m.WriteU16(c.S1 + 32u, (ushort)c.V0);
                }
                else
                {
                    c.V0 = 1u;
                    m.WriteU8(c.S1 + 6u, (byte)0);
                    m.WriteU16(c.S1 + 16u, (ushort)0);
                }
                c.V0 = 0x801E0000u;
                c.V0 = c.V0 - 3352u;
                c.A0 = c.S4 << 6;
                c.A0 = c.A0 + c.V0;
                // Fills the rest of the slot. Offset 8 gets buffer +8 plus FP, and offsets 10 and
                // 12 get buffer +10 and +12. Offsets 20 and 22 get 1000, offset 18 gets 1024,
                // offset 30 gets 0xFF9C (-100) and offset 52 gets the low 16 bits of S7. Offsets
                // 4, 14, 24 and 36 are zeroed.
                m.WriteU16(c.A0 + 36u, (ushort)0);
                c.V0 = (uint)m.ReadU16(c.SP + 32u);
                c.V0 = c.V0 + c.FP;
                m.WriteU16(c.A0 + 8u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 34u);
                c.A1 = 0u;
                m.WriteU16(c.A0 + 10u, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.SP + 36u);
                c.V0 = 0x3E8u;
                m.WriteU16(c.A0 + 20u, (ushort)c.V0);
                m.WriteU16(c.A0 + 22u, (ushort)c.V0);
                c.V0 = 0x400u;
                m.WriteU16(c.A0 + 18u, (ushort)c.V0);
                c.V0 = 0xFFFFFF9Cu;
                m.WriteU16(c.A0 + 24u, (ushort)0);
                m.WriteU8(c.A0 + 4u, (byte)0);
                m.WriteU16(c.A0 + 14u, (ushort)0);
                m.WriteU16(c.A0 + 30u, (ushort)c.V0);
                m.WriteU16(c.A0 + 52u, (ushort)c.S7);
                m.WriteU16(c.A0 + 12u, (ushort)c.V1);
                c.RA = 0x801137C8u;
                // func_8006D400 runs last, with the slot address in A0 and A1 = 0, after every
                // field above has been written.
                func_8006D400(c, m);
            }
            // Restores every register saved on entry and releases the 128-byte frame.
            c.RA = m.ReadU32(c.SP + 124u);
            c.FP = m.ReadU32(c.SP + 120u);
            c.S7 = m.ReadU32(c.SP + 116u);
            c.S6 = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 128u;
            return;
        }

        /// <summary>
        /// Runs the switch case keyed 0x801134A8 (offset 32 = 0x6E, with 0x80110000 + 15100 at
        /// offset 56) followed by func_80113398's shared tail, with no prologue of its own. It
        /// reads S4, S7, FP and the SP+24 buffer, and it restores registers from SP+88 to SP+124,
        /// so it depends on the state func_80113398 has at its switch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_801134A8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801134A8u);
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.S4 << 6;
            // S4 must already hold a valid slot index, because nothing here checks for 0xFFFFFFFF.
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x6Eu;
            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 15100u;
            // Stores the chosen word at slot offset 56, as the shared tail does after the switch.
            m.WriteU32(c.V1 + 56u, c.V0);
            c.S0 = c.S7 + 1u;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.RA = 0x80113660u;
            // func_80010D3C gets S7 + 1 and 0, and its V0 result goes to slot offset 2 just below.
            func_80010D3C(c, m);
            c.V1 = 0x801E0000u;
            c.V1 = c.V1 - 3352u;
            c.A0 = c.S4 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0x80u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S1 + 2u, (ushort)c.V0);
            c.RA = 0x80113688u;
            func_8006D58C(c, m);
            c.V0 = 0x801E0000u;
            c.A1 = c.V0 - 11472u;
            // Multiplies S0 by 1620 to reach the record for index S7 + 1, as in func_80113398.
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.V1 + c.A1;
            c.V0 = (uint)m.ReadU8(c.S0 + 6u);
            if (c.V0 == 0u)
            {
                c.V1 = 0xAu;
            }
            else
            {
                c.V1 = 0xAu;
                c.V1 = 0xDu;
            }
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620u;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24u;
            c.A2 = 0x800D0000u;
            c.A2 = c.A2 + 25072u;
            c.V1 = c.V1 << 2;
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.S7;
            c.V0 = c.V0 << 4;
            // Picks column 10 or 13 from S7's 20-word row in the table at 0x800D0000 + 25072.
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 0x80113720u;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 16u);
            c.V0 = c.V0 & 0xFFFu;
            c.V0 = c.V0 - 0x800u;
            // Low 12 bits up to 0x800 set slot byte 6 and offset 16 to 0x800, negate offset 32 and
            // flip FP to -100. Otherwise both fields are cleared.
            if ((int)c.V0 <= 0)
            {
                c.V0 = 1u;
                c.FP = 0u - c.FP;
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
                c.V1 = 0x800u;
                m.WriteU16(c.S1 + 16u, (ushort)c.V1);
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S1 + 32u, (ushort)c.V0);
            }
            else
            {
                c.V0 = 1u;
                m.WriteU8(c.S1 + 6u, (byte)0);
                m.WriteU16(c.S1 + 16u, (ushort)0);
            }
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 - 3352u;
            c.A0 = c.S4 << 6;
            c.A0 = c.A0 + c.V0;
            m.WriteU16(c.A0 + 36u, (ushort)0);
            c.V0 = (uint)m.ReadU16(c.SP + 32u);
            // FP is either 100 from func_80113398's prologue or -100 if the branch above negated
            // it.
            c.V0 = c.V0 + c.FP;
            m.WriteU16(c.A0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34u);
            c.A1 = 0u;
            m.WriteU16(c.A0 + 10u, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.SP + 36u);
            c.V0 = 0x3E8u;
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            m.WriteU16(c.A0 + 22u, (ushort)c.V0);
            c.V0 = 0x400u;
            m.WriteU16(c.A0 + 18u, (ushort)c.V0);
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.A0 + 24u, (ushort)0);
            m.WriteU8(c.A0 + 4u, (byte)0);
            m.WriteU16(c.A0 + 14u, (ushort)0);
            m.WriteU16(c.A0 + 30u, (ushort)c.V0);
            m.WriteU16(c.A0 + 52u, (ushort)c.S7);
            m.WriteU16(c.A0 + 12u, (ushort)c.V1);
            c.RA = 0x801137C8u;
            // func_8006D400 receives the finished slot with A1 = 0.
            func_8006D400(c, m);
            // These restores read func_80113398's frame, and the final SP + 128 releases that
            // frame, so control returns to func_80113398's caller.
            c.RA = m.ReadU32(c.SP + 124u);
            c.FP = m.ReadU32(c.SP + 120u);
            c.S7 = m.ReadU32(c.SP + 116u);
            c.S6 = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 128u;
            return;
        }

        /// <summary>
        /// Same sequence as call_801134A8, except that slot offset 32 gets 0x96, and it has the
        /// same dependence on func_80113398's frame and registers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_801134CC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801134CCu);
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.S4 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x96u;
            m.WriteU16(c.V1 + 32u, (ushort)c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 15100u;
            // Offset 56 gets 0x80110000 + 15100, the same word as the 0x6E case.
            m.WriteU32(c.V1 + 56u, c.V0);
            c.S0 = c.S7 + 1u;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.RA = 0x80113660u;
            // Result of func_80010D3C for index S7 + 1, stored at slot offset 2 below.
            func_80010D3C(c, m);
            c.V1 = 0x801E0000u;
            c.V1 = c.V1 - 3352u;
            c.A0 = c.S4 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0x80u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S1 + 2u, (ushort)c.V0);
            c.RA = 0x80113688u;
            // func_8006D58C gets the slot address and 0x80 in A1 to A3.
            func_8006D58C(c, m);
            c.V0 = 0x801E0000u;
            c.A1 = c.V0 - 11472u;
            // The record address for index S7 + 1 is 1620 bytes per index from 0x801E0000 - 11472.
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.V1 + c.A1;
            c.V0 = (uint)m.ReadU8(c.S0 + 6u);
            if (c.V0 == 0u)
            {
                c.V1 = 0xAu;
            }
            else
            {
                c.V1 = 0xAu;
                c.V1 = 0xDu;
            }
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620u;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24u;
            c.A2 = 0x800D0000u;
            c.A2 = c.A2 + 25072u;
            // column*4 + S7*80 selects one word from the table at 0x800D0000 + 25072, passed to
            // func_8007FB10 in A2.
            c.V1 = c.V1 << 2;
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.S7;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 0x80113720u;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 16u);
            c.V0 = c.V0 & 0xFFFu;
            c.V0 = c.V0 - 0x800u;
            // Mirroring test on the record's halfword at offset 16, the same as in func_80113398.
            if ((int)c.V0 <= 0)
            {
                c.V0 = 1u;
                c.FP = 0u - c.FP;
                m.WriteU8(c.S1 + 6u, (byte)c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
                c.V1 = 0x800u;
                m.WriteU16(c.S1 + 16u, (ushort)c.V1);
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S1 + 32u, (ushort)c.V0);
            }
            else
            {
                c.V0 = 1u;
                m.WriteU8(c.S1 + 6u, (byte)0);
                m.WriteU16(c.S1 + 16u, (ushort)0);
            }
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 - 3352u;
            c.A0 = c.S4 << 6;
            c.A0 = c.A0 + c.V0;
            m.WriteU16(c.A0 + 36u, (ushort)0);
            // Slot offsets 8, 10 and 12 come from the scratch buffer filled around the
            // func_8007FB10 call, with FP added to the first.
            c.V0 = (uint)m.ReadU16(c.SP + 32u);
            c.V0 = c.V0 + c.FP;
            m.WriteU16(c.A0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34u);
            c.A1 = 0u;
            m.WriteU16(c.A0 + 10u, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.SP + 36u);
            c.V0 = 0x3E8u;
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            m.WriteU16(c.A0 + 22u, (ushort)c.V0);
            c.V0 = 0x400u;
            m.WriteU16(c.A0 + 18u, (ushort)c.V0);
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.A0 + 24u, (ushort)0);
            m.WriteU8(c.A0 + 4u, (byte)0);
            m.WriteU16(c.A0 + 14u, (ushort)0);
            m.WriteU16(c.A0 + 30u, (ushort)c.V0);
            m.WriteU16(c.A0 + 52u, (ushort)c.S7);
            m.WriteU16(c.A0 + 12u, (ushort)c.V1);
            c.RA = 0x801137C8u;
            // Final call, made once the slot is fully written.
            func_8006D400(c, m);
            // Restores func_80113398's saved registers and frees its 128-byte frame.
            c.RA = m.ReadU32(c.SP + 124u);
            c.FP = m.ReadU32(c.SP + 120u);
            c.S7 = m.ReadU32(c.SP + 116u);
            c.S6 = m.ReadU32(c.SP + 112u);
            c.S5 = m.ReadU32(c.SP + 108u);
            c.S4 = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 128u;
            return;
        }

    }
}
