/*
 * Obtains a slot result from func_80057280, clears that slot's 1580-byte record and rebuilds it
 * with func_80112DA4, then adjusts it from its three arguments. A0 selects a 1620-byte entry,
 * which is passed with a stack address and A1 to func_8007FB10. Two halfwords read back from that
 * stack area feed func_800584D4 and func_8005E630. A2 is given three times to func_800584F4, and
 * is also capped at 5000 and doubled for func_8005E630. Finally, A0 and the slot result are stored
 * at offsets 1522 and 1520, and the sign-extended slot index is returned in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.DynamicRecomp;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8011347C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011347C);

            c.SP = c.SP - 136;
            m.WriteU32(c.SP + 120, c.S4);
            // A0, A1 and A2 are kept in S4, S0 and S2 because the calls below reuse the argument
            // registers.
            c.S4 = c.A0;
            m.WriteU32(c.SP + 104, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 112, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 128, c.RA);
            m.WriteU32(c.SP + 124, c.S5);
            m.WriteU32(c.SP + 116, c.S3);
            m.WriteU32(c.SP + 108, c.S1);
            c.RA = 0x8011347C + 48;
            func_80057280(c, m);
            c.S5 = c.V0;
            // Sign-extends the low 16 bits of the result to get slot index S3. The record address
            // uses the same 1580-byte stride and base as func_80112DA4.
            c.V0 = c.S5 << 16;
            c.S3 = (uint)((int)c.V0 >> 16);
            c.V0 = c.S3 << 1;
            c.V0 = c.V0 + c.S3;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V1 = 2148204544;
            c.V1 = (uint)((int)c.V1 + 12936);
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = 1580;
            c.RA = 0x8011347C + 116;
            // Clears all 1580 bytes of the record before func_80112DA4 runs, so every field that
            // routine leaves alone starts at zero.
            memset(c, m);
            c.A0 = c.S3;
            c.RA = 0x8011347C + 124;
            func_80112DA4(c, m);
            // Computes A0 · 1620 via 8a, 7a, 28a, 27a, 432a, 405a, then 1620a, and adds 0x800B0000
            // - 9852. For A0 = 1 the offset is 1620.
            c.V0 = c.S4 << 3;
            c.V0 = c.V0 - c.S4;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S4;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544;
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 40;
            c.A2 = c.S0;
            c.A3 = 0;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8011347C + 188;
            func_8007FB10(c, m);
            c.A0 = c.S1;
            // The halfwords at SP+48 and SP+52 (offsets 8 and 12 from the address given to
            // func_8007FB10) are sign-extended and reused below for func_8005E630.
            c.A1 = (uint)(short)m.ReadU16(c.SP + 48);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 52);
            c.A2 = 0;
            c.RA = 0x8011347C + 208;
            func_800584D4(c, m);
            c.A0 = c.S1;
            // Puts A2, truncated to a signed 16-bit value, in all three argument registers, where
            // func_80112DA4 passed 4096.
            c.A1 = c.S2 << 16;
            c.A1 = (uint)((int)c.A1 >> 16);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011347C + 232;
            func_800584F4(c, m);
            // Caps A2 at 5000 with a signed compare, for the call below only. For example, 6000
            // becomes 5000 and then A3 = 10000, while negative values pass unchanged.
            // func_800584F4 above already received the uncapped value.
            c.V0 = (uint)((int)c.S2 < 5001 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = c.S4;
            }
            else
            {
                c.A0 = c.S4;
                c.S2 = 5000;
            }
            c.A3 = c.S2 << 1;
            c.A1 = (uint)(short)m.ReadU16(c.SP + 48);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 52);
            // Stack arguments five through ten are 2·A2, 80, 80, 210, 10 and -50.
            c.V0 = 80;
            m.WriteU32(c.SP + 20, c.V0);
            m.WriteU32(c.SP + 24, c.V0);
            c.V0 = 210;
            m.WriteU32(c.SP + 28, c.V0);
            c.V0 = 10;
            m.WriteU32(c.SP + 32, c.V0);
            c.V0 = unchecked((uint)-50);
            m.WriteU32(c.SP + 16, c.A3);
            m.WriteU32(c.SP + 36, c.V0);
            c.RA = 0x8011347C + 304;
            func_8005E630(c, m);
            // Returns the sign-extended slot index in V0, then stores the low 16 bits of A0 and of
            // the func_80057280 result at offsets 1522 and 1520.
            c.V0 = c.S3;
            m.WriteU16(c.S1 + 1522, (ushort)c.S4);
            m.WriteU16(c.S1 + 1520, (ushort)c.S5);
            c.RA = m.ReadU32(c.SP + 128);
            c.S5 = m.ReadU32(c.SP + 124);
            c.S4 = m.ReadU32(c.SP + 120);
            c.S3 = m.ReadU32(c.SP + 116);
            c.S2 = m.ReadU32(c.SP + 112);
            c.S1 = m.ReadU32(c.SP + 108);
            c.S0 = m.ReadU32(c.SP + 104);
            c.SP = c.SP + 136;
        }
    }
}
