/*
 * Runs the check-and-call sequence that func_8010B2A4 reaches through its jump table at
 * 0x8010B410, as an entry point with no prologue. It reads the word at offset 0x30 of the
 * 1620-byte record for index S3+1 and proceeds only when that word is 4. It then calls
 * func_80064470 and passes the result and S3 through the same chain as call_8010B320, except that
 * the first call in the chain gets 6 instead of 5. The closing restore pops a 0x40-byte frame that
 * it never allocated, so the caller must already have built func_8010B2A4's frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8010B410(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010B410);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            // The record address is 0x800AD330 + (S3+1)*1620, reached with shifts and subtractions
            // through 7, 27 and 405 times S3+1.
            c.V0 = c.S3 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The value is kept in S0, not V1, because it is reused as a stack argument further
            // down.
            c.S0 = m.ReadU32(c.V0 + 0x30u);
            c.V0 = 0x4u;
            // Any value other than 4 jumps directly to the restore.
            if (c.S0 != c.V0) { goto L_8010BB5C; }
            c.A0 = c.S3;
            c.RA = 0x8010B454u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x6u;
            c.RA = 0x8010B468u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFu;
            c.RA = 0x8010B478u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2u;
            c.RA = 0x8010B488u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1u;
            c.RA = 0x8010B498u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1Eu;
            c.RA = 0x8010B4A8u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFFu;
            c.A3 = 0xECu;
            // S0 has just been proven equal to 4, so this slot receives 4, the same value other
            // paths write as a constant.
            m.WriteU32(c.SP + 0x10u, c.S0);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x18u, 0u);
            m.WriteU32(c.SP + 0x1Cu, 0u);
            c.RA = 0x8010B4CCu;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xCu;
            c.A3 = 0u;
            c.V0 = 0xDu;
            m.WriteU32(c.SP + 0x18u, c.V0);
            // 0xFFFFFFB5 is -75 when read as a signed word.
            c.V0 = 0xFFFFFFB5u;
            m.WriteU32(c.SP + 0x10u, 0u);
            m.WriteU32(c.SP + 0x14u, 0u);
            m.WriteU32(c.SP + 0x1Cu, c.V0);
            m.WriteU32(c.SP + 0x20u, 0u);
            m.WriteU32(c.SP + 0x24u, 0u);
            c.RA = 0x8010BB10u;
            func_80064764(c, m);

            // This restores the registers saved by func_8010B2A4's prologue and releases its
            // 0x40-byte frame.
            L_8010BB5C:
            c.RA = m.ReadU32(c.SP + 0x38u);
            c.S3 = m.ReadU32(c.SP + 0x34u);
            c.S2 = m.ReadU32(c.SP + 0x30u);
            c.S1 = m.ReadU32(c.SP + 0x2Cu);
            c.S0 = m.ReadU32(c.SP + 0x28u);
            c.SP = c.SP + 0x40u;
        }
    }
}
