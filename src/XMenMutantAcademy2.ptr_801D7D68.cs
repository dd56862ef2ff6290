/*
 * Handles one input pass for a list cursor kept in the object passed in A0. It clears the flag at
 * 0x801DE4AC and does nothing more unless the word at 0x801DE548 +72 is nonzero. Bits 0x5000 of
 * the word at +76 move the cursor at object +21, wrapping within the count at +20. Otherwise, bit
 * 0x40 of the word at +68 selects the entry under the cursor and bit 0x10 selects the entry named
 * by object +46. Each selection goes to func_801D4B10, and the returned pointer is stored at
 * 0x801F75DC.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D7D68(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D7D68);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 16, c.S0);   // sw
            c.S0 = c.A0;
            c.V0 = 0x801E0000;
            // While this word is nonzero, ptr_801D8028 and ptr_801D83A4 consult 0x801DE438 before
            // handling input.
            m.WriteU32(c.V0 - 6996, 0);   // sw
            c.V0 = 0x801E0000;
            c.V0 = c.V0 - 6840;
            m.WriteU32(c.SP + 24, c.RA);   // sw
            m.WriteU32(c.SP + 20, c.S1);   // sw
            c.S1 = m.ReadU32(c.V0 + 76);   // lw
            c.V1 = m.ReadU32(c.V0 + 72);   // lw
            c.A0 = m.ReadU32(c.V0 + 68);   // lw
            if (c.V1 == 0)  {
                c.V0 = c.S1 & 0x5000;   // andi
            }
            else {
                c.V0 = c.S1 & 0x5000;   // andi
                if (c.V0 == 0)  {
                    c.V0 = c.A0 & 0x40;   // andi
                }
                else {
                    c.V0 = c.A0 & 0x40;   // andi
                    c.A0 = 6;
                    c.RA = 0x801D7DB0;
                    func_801D4480(c, m);
                    // Bit 0x1000 steps backward and the other bit of 0x5000 (0x4000) steps
                    // forward. The direction stays fixed for every pass of the loop below.
                    c.A0 = c.S1 & 0x1000;   // andi
                    while (true) {
                        if (c.A0 != 0)  {
                            c.V0 = (uint)(sbyte)m.ReadU8(c.S0 + 21);   // lb
                            c.V1 = m.ReadU8(c.S0 + 21);   // lbu
                            // Moving back from 0 wraps to count-1: with 4 entries at +20, cursor 0
                            // becomes 3.
                            if ((int)c.V0 <= 0)  {
                                c.V0 = c.V1 - 1;
                            }
                            else {
                                c.V0 = c.V1 - 1;
                                m.WriteU8(c.S0 + 21, (byte)c.V0);   // sb
                                goto L_801D7E2C;
                            }
                            c.V0 = m.ReadU8(c.S0 + 20);   // lbu
                            c.V0 = c.V0 - 1;
                            m.WriteU8(c.S0 + 21, (byte)c.V0);   // sb
                        }
                        else {
                            c.V0 = m.ReadU8(c.S0 + 20);   // lbu
                            c.V1 = (uint)(sbyte)m.ReadU8(c.S0 + 21);   // lb
                            c.V0 = c.V0 - 1;
                            // Moving forward wraps past the last entry: with count 4, cursor 3
                            // fails 3 < 3 and becomes 0.
                            c.V1 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
                            c.V0 = m.ReadU8(c.S0 + 21);   // lbu
                            if (c.V1 == 0)  {
                                c.V0 = c.V0 + 1;
                            }
                            else {
                                c.V0 = c.V0 + 1;
                                m.WriteU8(c.S0 + 21, (byte)c.V0);   // sb
                                goto L_801D7E2C;
                            }
                            m.WriteU8(c.S0 + 21, (byte)0);   // sb
                        }
                        L_801D7E2C:
                        c.V0 = (uint)(sbyte)m.ReadU8(c.S0 + 21);   // lb
                        c.V0 = c.S0 + c.V0;
                        c.V0 = (uint)(sbyte)m.ReadU8(c.V0 + 38);   // lb
                        // A zero byte at +38+cursor marks an entry that cannot be selected. The
                        // loop therefore keeps stepping in the same direction until it reaches a
                        // nonzero one.
                        if (c.V0 != 0)  {
                            goto L_801D7EC8;
                        }
                    }
                }
                if (c.V0 == 0)  {
                    c.V0 = c.A0 & 0x10;   // andi
                }
                else {
                    c.V0 = c.A0 & 0x10;   // andi
                    c.A0 = 8;
                    c.RA = 0x801D7E44;
                    func_801D4480(c, m);
                    c.V0 = (uint)(sbyte)m.ReadU8(c.S0 + 21);   // lb
                    c.V0 = c.S0 + c.V0;
                    // The signed byte under the cursor is the value passed to func_801D4B10.
                    c.A0 = (uint)(sbyte)m.ReadU8(c.V0 + 38);   // lb
                    c.RA = 0x801D7E5C;
                    func_801D4B10(c, m);
                    c.V1 = 0x801F0000;
                    m.WriteU32(c.V1 + 30172, c.V0);   // sw
                    c.V1 = m.ReadU8(c.V0 + 47);   // lbu
                    c.V0 = 13;
                    // Only when the returned record's byte at +47 equals 13 are the halfwords at
                    // 0x801F7610 +5658 and +5660 copied into 0x801DE728 +998 and +1000.
                    if (c.V1 != c.V0)  {
                        c.V1 = 0x801E0000;
                        goto L_801D7EC8;
                    }
                    c.V1 = 0x801E0000;
                    c.V0 = 0x801F0000;
                    c.V0 = c.V0 + 30224;
                    c.A0 = m.ReadU16(c.V0 + 5658);   // lhu
                    c.V0 = m.ReadU16(c.V0 + 5660);   // lhu
                    c.V1 = c.V1 - 6360;
                    m.WriteU16(c.V1 + 998, (ushort)c.A0);   // sh
                    m.WriteU16(c.V1 + 1000, (ushort)c.V0);   // sh
                    goto L_801D7EC8;
                }
                if (c.V0 != 0)  {
                    c.A0 = 11;
                    c.RA = 0x801D7EA4;
                    func_801D4480(c, m);
                    // Bit 0x10 uses the fixed byte at object +46 instead of the cursor entry.
                    c.A0 = m.ReadU8(c.S0 + 46);   // lbu
                    c.RA = 0x801D7EB0;
                    func_801D4B10(c, m);
                    c.V1 = 0x801F0000;
                    m.WriteU32(c.V1 + 30172, c.V0);   // sw
                }
            }
            L_801D7EC8:
            c.RA = m.ReadU32(c.SP + 24);   // lw
            c.S1 = m.ReadU32(c.SP + 20);   // lw
            c.S0 = m.ReadU32(c.SP + 16);   // lw
            c.SP = c.SP + 32;
            return;
        }

    }
}
