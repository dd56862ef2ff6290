/*
 * Handles one input pass for editing the two-entry value table at 0x801E0BEC, where the signed
 * byte at 0x801E10CD picks the entry. Bits 0x5000 of the word at 0x801DE548 +68 toggle the entry
 * between 0 and 1. Bits 0x8000 and 0x2000 of the word at +76 step it down or up within 0..20, push
 * the new value through func_80066BF0 and func_801D4424, and store it back. Bit 0x40 of +68 copies
 * the table out through func_801D7F60, while bit 0x10 reapplies the stored words through
 * func_801D7FC4. Every path past the flag check ends by calling func_801D7F84 when 0x801F75DC does
 * not hold 0x801E10B8.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D8028(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D8028);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 16, c.S0);   // sw
            c.S0 = c.A0;
            c.V0 = 0x801E0000;
            c.V1 = 0x801E0000;
            c.V1 = c.V1 + 3052;
            m.WriteU32(c.SP + 24, c.S2);   // sw
            c.S2 = (uint)(sbyte)m.ReadU8(c.V0 + 4301);   // lb
            c.A3 = 0x801E0000;
            m.WriteU32(c.SP + 28, c.RA);   // sw
            m.WriteU32(c.SP + 20, c.S1);   // sw
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.V1;
            c.S1 = m.ReadU32(c.V0 + 4);   // lw
            c.V0 = 0x801E0000;
            c.V0 = c.V0 - 6840;
            c.A0 = m.ReadU32(c.V0 + 76);   // lw
            c.A1 = m.ReadU32(c.V0 + 68);   // lw
            // When the flag at 0x801DE4AC is set but the word at 0x801DE438 is zero, the flag is
            // cleared and the method returns. It then handles no input and skips the final pointer
            // check.
            c.V1 = m.ReadU32(c.A3 - 6996);   // lw
            c.A2 = m.ReadU32(c.V0 + 72);   // lw
            if (c.V1 == 0)  {
                c.V0 = 0x801E0000;
            }
            else {
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 - 7112);   // lw
                if (c.V0 == 0)  {
                    m.WriteU32(c.A3 - 6996, 0);   // sw
                    goto L_801D80C0;
                }
            }
            if (c.A2 == 0)  {
                c.V0 = c.A1 & 0x5000;   // andi
            }
            else {
                c.V0 = c.A1 & 0x5000;   // andi
                if (c.V0 == 0)  {
                    c.V1 = 0x801E0000;
                }
                else {
                    c.V1 = 0x801E0000;
                    c.V1 = c.V1 + 4280;
                    c.V0 = m.ReadU8(c.V1 + 21);   // lbu
                    c.A0 = 6;
                    // XOR with 1 flips the index byte at 0x801E10CD (object +21 of 0x801E10B8)
                    // between entry 0 and entry 1.
                    c.V0 = c.V0 ^ 1;
                    m.WriteU8(c.V1 + 21, (byte)c.V0);   // sb
                    c.RA = 0x801D80C0;
                    func_801D4480(c, m);
                    c.V0 = 0x801F0000;
                    goto L_801D8658;
                }
                c.V0 = c.A0 & 0x8000;   // andi
                if (c.V0 == 0)  {
                    c.V0 = c.A0 & 0x2000;   // andi
                }
                else {
                    c.V0 = c.A0 & 0x2000;   // andi
                    // Stepping down from 0 or up from 20 is refused here with func_801D4480(1),
                    // and the table is left unchanged.
                    if ((int)c.S1 <= 0)  {
                        goto L_801D8130;
                    }
                }
                if (c.V0 == 0)  {
                    c.V0 = (int)c.S1 < 20 ? 1u : 0u;
                    goto L_801D8124;
                }
                c.V0 = (int)c.S1 < 20 ? 1u : 0u;
                if (c.V0 != 0)  {
                    c.V0 = c.A0 & 0xA000;   // andi
                    goto L_801D8128;
                }
                c.V0 = c.A0 & 0xA000;   // andi
            L_801D8130:
                c.A0 = 1;
                c.RA = 0x801D80F4;
                func_801D4480(c, m);
                c.V0 = 0x801F0000;
                goto L_801D8658;
            L_801D8124:
                c.V0 = c.A0 & 0xA000;   // andi
            L_801D8128:
                if (c.V0 == 0)  {
                    c.V0 = c.A0 & 0x8000;   // andi
                }
                else {
                    c.V0 = c.A0 & 0x8000;   // andi
                    if (c.V0 == 0)  {
                        c.V0 = c.S1 - 1;
                    }
                    else {
                        c.V0 = c.S1 - 1;
                        if ((int)c.V0 < 0)  {
                            c.S1 = 0;
                            goto L_801D8184;
                        }
                        c.S1 = 0;
                        c.S1 = c.V0;
                        goto L_801D8184;
                    }
                    c.V1 = c.S1 + 1;
                    c.V0 = (int)c.V1 < 21 ? 1u : 0u;
                    if (c.V0 == 0)  {
                        c.S1 = 20;
                    }
                    else {
                        c.S1 = 20;
                        c.S1 = c.V1;
                    }
                L_801D8184:
                    c.V0 = c.S1 << 16;
                    c.S0 = (uint)((int)c.V0 >> 16);
                    c.A0 = c.S0;
                    c.A1 = c.S2 & 0xFF;
                    c.RA = 0x801D8148;
                    func_80066BF0(c, m);
                    c.V0 = 1;
                    // For entry 1, the new value goes to slot 1 and is also sent to slot 0 around
                    // the func_801D4424 call. Entry 0's value (the word at 0x801E0BF0, read before
                    // these calls) is then sent to slot 0 again.
                    if (c.S2 != c.V0)  {
                        c.A0 = c.S0;
                    }
                    else {
                        c.A0 = c.S0;
                        c.V0 = 0x801E0000;
                        c.S0 = m.ReadU32(c.V0 + 3056);   // lw
                        c.A1 = 0;
                        c.RA = 0x801D8164;
                        func_80066BF0(c, m);
                        c.A0 = c.S1 << 1;
                        // Example: S1 = 7 on entry 1 gives func_801D4424(24); on entry 0 the
                        // argument would be 7 + 63 = 70.
                        c.A0 = c.A0 + 10;
                        c.RA = 0x801D8170;
                        func_801D4424(c, m);
                        c.A1 = 0;
                        c.S0 = c.S0 << 16;
                        c.A0 = (uint)((int)c.S0 >> 16);
                        c.RA = 0x801D8180;
                        func_80066BF0(c, m);
                        c.V1 = 0x801E0000;
                        goto L_801D820C;
                    }
                    c.A0 = c.S1 + 63;
                    c.RA = 0x801D8190;
                    func_801D4424(c, m);
                    c.V1 = 0x801E0000;
                L_801D820C:
                    c.V1 = c.V1 + 3052;
                    c.V0 = c.S2 << 2;
                    c.V0 = c.V0 + c.V1;
                    m.WriteU32(c.V0 + 4, c.S1);   // sw
                    goto L_801D8414;
                }
                c.V0 = c.A1 & 0x50;   // andi
                if (c.V0 == 0)  {
                    c.V0 = c.A1 & 0x40;   // andi
                }
                else {
                    c.V0 = c.A1 & 0x40;   // andi
                    if (c.V0 == 0)  {
                        c.V0 = c.A1 & 0x10;   // andi
                    }
                    else {
                        c.V0 = c.A1 & 0x10;   // andi
                        // Bit 0x40 copies the edited table to 0x800A201C with func_801D7F60.
                        c.A0 = 8;
                        c.RA = 0x801D81C4;
                        func_801D4480(c, m);
                        c.RA = 0x801D81CC;
                        func_801D7F60(c, m);
                        goto L_801D82C8;
                    }
                    if (c.V0 != 0)  {
                        // Bit 0x10 sends the words at 0x800A201C back through func_80066BF0 and
                        // reloads the table from them with func_801D7FC4, overwriting any unsaved
                        // edits.
                        c.A0 = 10;
                        c.RA = 0x801D81E4;
                        func_801D4480(c, m);
                        c.RA = 0x801D81EC;
                        func_801D7FC4(c, m);
                    }
                L_801D82C8:
                    c.A0 = m.ReadU8(c.S0 + 46);   // lbu
                    c.RA = 0x801D81F8;
                    func_801D4B10(c, m);
                    c.V1 = 0x801F0000;
                    m.WriteU32(c.V1 + 30172, c.V0);   // sw
                }
            }
            L_801D8414:
            c.V0 = 0x801F0000;
        L_801D8658:
            c.V1 = m.ReadU32(c.V0 + 30172);   // lw
            c.V0 = 0x801E0000;
            c.V0 = c.V0 + 4280;
            // func_801D7F84 runs only when 0x801F75DC points somewhere other than 0x801E10B8, the
            // structure whose byte at +21 is the table index.
            if (c.V1 != c.V0)  {
                c.RA = 0x801D8220;
                func_801D7F84(c, m);
            }
        L_801D80C0:
            c.RA = m.ReadU32(c.SP + 28);   // lw
            c.S2 = m.ReadU32(c.SP + 24);   // lw
            c.S1 = m.ReadU32(c.SP + 20);   // lw
            c.S0 = m.ReadU32(c.SP + 16);   // lw
            c.SP = c.SP + 32;
            return;
        }

    }
}
