/*
 * Handles one input pass that nudges the two halfwords at 0x800AAACC and 0x800AAACE. Bits 0xF000
 * in the word at 0x801DE548 +76 become deltas of -1, 0 or +1 for func_801D8240. That call is
 * followed by func_801D4480(6) on success, or func_801D4480(1) when every step was refused.
 * Without those bits, bit 0x40 of the word at +68 snapshots the pair through func_801D82F8 and bit
 * 0x10 restores it through func_801D8324. Either way, object +46 then goes to func_801D4B10, with
 * the result stored at 0x801F75DC.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D83A4(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D83A4);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);   // sw
            c.S0 = c.A0;
            c.A0 = 0;
            c.V0 = 0x801E0000;
            c.V0 = c.V0 - 6840;
            c.T0 = 0x801E0000;
            m.WriteU32(c.SP + 20, c.RA);   // sw
            c.A2 = m.ReadU32(c.V0 + 76);   // lw
            c.V1 = m.ReadU32(c.T0 - 6996);   // lw
            c.A3 = m.ReadU32(c.V0 + 68);   // lw
            // As in ptr_801D8028, a set flag at 0x801DE4AC combined with a zero word at 0x801DE438
            // clears the flag and ends the pass.
            if (c.V1 == 0)  {
                c.A1 = c.A0;
            }
            else {
                c.A1 = c.A0;
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 - 7112);   // lw
                if (c.V0 != 0)  {
                    c.V0 = c.A2 & 0xF000;   // andi
                    goto L_801D8404;
                }
                c.V0 = c.A2 & 0xF000;   // andi
                m.WriteU32(c.T0 - 6996, 0);   // sw
                goto L_801D84E4;
            }
            c.V0 = c.A2 & 0xF000;   // andi
        L_801D8404:
            if (c.V0 == 0)  {
                c.V0 = c.A2 & 0x8000;   // andi
            }
            else {
                c.V0 = c.A2 & 0x8000;   // andi
                if (c.V0 == 0)  {
                    c.V0 = c.A2 & 0x2000;   // andi
                }
                else {
                    c.V0 = c.A2 & 0x2000;   // andi
                    // 0x8000 takes priority over 0x2000 for the first delta, giving -1 rather than
                    // +1. uint.MaxValue acts as -1 once func_801D8240 adds it to a signed
                    // halfword.
                    c.A0 = uint.MaxValue;
                    goto L_801D8440;
                }
                if (c.V0 == 0)  {
                    c.V0 = c.A2 & 0x1000;   // andi
                    goto L_801D8458;
                }
                c.V0 = c.A2 & 0x1000;   // andi
                c.A0 = 1;
            L_801D8440:
                c.V0 = c.A2 & 0x1000;   // andi
            L_801D8458:
                if (c.V0 == 0)  {
                    c.V0 = c.A2 & 0x4000;   // andi
                }
                else {
                    c.V0 = c.A2 & 0x4000;   // andi
                    // Likewise, 0x1000 gives the second delta -1 and takes priority over 0x4000,
                    // which gives +1.
                    c.A1 = uint.MaxValue;
                    goto L_801D847C;
                }
                if (c.V0 != 0)  {
                    c.A1 = 1;
                }
            L_801D847C:
                c.RA = 0x801D8444;
                func_801D8240(c, m);
                // Because some bit of 0xF000 is set, at least one delta is nonzero here. A zero
                // result therefore means each requested step would have left its range.
                if (c.V0 == 0)  {
                    c.A0 = 1;
                    c.RA = 0x801D8454;
                    func_801D4480(c, m);
                    goto L_801D84E4;
                }
                c.A0 = 6;
                c.RA = 0x801D8464;
                func_801D4480(c, m);
                goto L_801D84E4;
            }
            c.V0 = c.A3 & 0x50;   // andi
            if (c.V0 == 0)  {
                c.V0 = c.A3 & 0x40;   // andi
            }
            else {
                c.V0 = c.A3 & 0x40;   // andi
                if (c.V0 != 0)  {
                    c.A0 = 8;
                    c.RA = 0x801D8488;
                    func_801D4480(c, m);
                    c.RA = 0x801D8490;
                    func_801D82F8(c, m);
                }
                else {
                    // Reached only when bit 0x10 is the only bit of 0x50 that is set.
                    c.A0 = 10;
                    c.RA = 0x801D84A0;
                    func_801D4480(c, m);
                    c.RA = 0x801D84A8;
                    func_801D8324(c, m);
                }
                c.A0 = m.ReadU8(c.S0 + 46);   // lbu
                c.RA = 0x801D84B4;
                func_801D4B10(c, m);
                c.V1 = 0x801F0000;
                m.WriteU32(c.V1 + 30172, c.V0);   // sw
            }
        L_801D84E4:
            c.RA = m.ReadU32(c.SP + 20);   // lw
            c.S0 = m.ReadU32(c.SP + 16);   // lw
            c.SP = c.SP + 24;
            return;
        }

    }
}
