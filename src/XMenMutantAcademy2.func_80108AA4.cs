/*
 * Gets a slot number from func_80043984 and stores it in the word at 2148204544 minus 20056.
 * Unless the slot is -1, it fills the 64-byte record for that slot at 2148204544 minus 3352. The
 * first argument is an index, and the next three go to halfwords +8, +10 and +12. The stack
 * arguments at this frame's SP+64, +68 and +72 go to func_8006D58C, and SP+76 goes to +32. A
 * random byte from func_8003246C sets +18, and the record is then handed to func_8006D400 with 2.
 */
namespace Recompiled;

using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    // Recompiled: 80108aa4
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80108AA4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(0x80108AA4u);
        c.SP = c.SP - 48;
        // The S registers and RA are saved here and reloaded at the end, so the caller's values
        // survive the nested calls.
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2148567768u;
        func_80043984(c, m);
        c.V1 = 2148204544;
        c.A2 = c.V0;
        c.V0 = 4294967295;
        // 4294967295 is -1 as a 32-bit value. On that result the slot is still stored globally,
        // but no record is touched.
        if (c.A2 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.A2);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.A2);
            c.S0 = c.S2 + 1u;
            c.A0 = c.S0;
            c.A1 = 4u;
            c.V0 = 2148204544;
            c.V0 = c.V0 - 3352;
            c.V1 = c.A2 << 6;
            // Records are 64 bytes apart, so slot 3 lies 192 bytes past the base.
            c.S1 = c.V1 + c.V0;
            c.V0 = 2148597760;
            c.V0 = c.V0 - 29692;
            // The stored word, 2148597760 minus 29692, equals 0x80108C04, the number ptr_80108C04
            // passes to CallRing.Enter.
            m.WriteU32(c.S1 + 56, c.V0);
            c.RA = 2148567832u;
            func_80010D3C(c, m);
            // With a 48-byte frame, SP+64 to SP+76 are the caller's SP+16 to SP+28, the fifth to
            // eighth arguments.
            c.A1 = m.ReadU32(c.SP + 64);
            m.WriteU16(c.S1 + 2, (ushort)c.V0);
            c.A2 = m.ReadU32(c.SP + 68);
            c.A3 = m.ReadU32(c.SP + 72);
            c.A0 = c.S1;
            c.RA = 2148567856u;
            func_8006D58C(c, m);
            c.RA = 2148567864u;
            func_8003246C(c, m);
            // Only the low 8 bits of the func_8003246C result are kept, giving r from 0 to 255.
            c.V0 = c.V0 & 255u;
            c.A1 = 2148204544;
            c.A1 = c.A1 - 11472;
            // Reads entry index+1 of the table at 2148204544 minus 11472, using the same 1620
            // stride as func_80108A44.
            c.A0 = c.S0 << 3;
            c.A0 = c.A0 - c.S0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.S0;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A1;
            c.V1 = (uint)m.ReadU16(c.V1 + 16);
            c.V1 = c.V1 & 4095u;
            c.V1 = c.V1 - 2048u;
            // The halfword at +16 is cut to 12 bits and 2048 is subtracted. Values 2049 to 4095
            // give a positive result and keep A2 negative; 0 to 2048 take the other branch.
            if ((int)c.V1 > 0)
            {
                // ~r equals -(r+1), so r = 10 gives -11 and the range is -1 to -256.
                c.A2 = ~(0u | c.V0);
            }
            else
            {
                c.A2 = ~(0u | c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
                // Negating flips A2 to r+1, so r = 10 gives 11 in this branch.
                c.A2 = 0u - c.A2;
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S1 + 32, (ushort)c.V0);
            }
            c.A0 = c.S1;
            c.V0 = m.ReadU32(c.SP + 76);
            c.A1 = 2u;
            m.WriteU16(c.A0 + 34, (ushort)0);
            m.WriteU16(c.A0 + 36, (ushort)0);
            m.WriteU16(c.A0 + 8, (ushort)c.S3);
            m.WriteU16(c.A0 + 10, (ushort)c.S4);
            m.WriteU16(c.A0 + 12, (ushort)c.S5);
            m.WriteU16(c.A0 + 24, (ushort)0);
            m.WriteU8(c.A0 + 4, (byte)0);
            m.WriteU16(c.A0 + 14, (ushort)0);
            m.WriteU16(c.A0 + 18, (ushort)c.A2);
            m.WriteU16(c.A0 + 52, (ushort)c.S2);
            m.WriteU16(c.A0 + 32, (ushort)c.V0);
            c.V0 = 2000;
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            c.V0 = 3000;
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            // 4294967196 is -100 in 32 bits, so the halfword at +30 holds -100.
            c.V0 = 4294967196;
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            c.RA = 2148568032u;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 48;
        return;
    }
}
