/*
 * Advances the record passed in A0 by one step, driven by the 1620-byte table entry at 0x801AD984
 * + index*1620, where the index comes from +0x5F2. The entry goes to func_80072B14 with the
 * record's +0x600 area and to func_8007FB10. That call fills a local buffer whose halfwords at +8,
 * +0xA and +0xC are copied to +0x5D4..+0x5D8 and passed to two func_8005D6FC calls. The +0x5EE
 * counter is compared with the +0x624 limit, which changes twelve fields near the end and finally
 * resets the counter.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static unsafe void ptr_80109EA4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109EA4u);
        c.SP -= 0x78u;
        m.WriteU32(c.SP + 0x6Cu, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x74u, c.RA);
        m.WriteU32(c.SP + 0x70u, c.S4);
        m.WriteU32(c.SP + 0x68u, c.S2);
        m.WriteU32(c.SP + 0x64u, c.S1);
        m.WriteU32(c.SP + 0x60u, c.S0);
        c.S0 = (uint)(short)m.ReadU16(c.S3 + 0x5F2u);
        c.V0 = m.ReadU16(c.S3 + 0x5EEu);
        c.S4 = m.ReadU32(c.S3 + 0x624u);
        // func_800566F8 runs only when +0x5EE is zero, with A0 still the record and A1 zero; this
        // function never raises +0x5EE and only clears it.
        if (c.V0 != 0u)
        {
            c.V0 = c.S0 << 3;
        }
        else
        {
            c.V0 = c.S0 << 3;
            c.A1 = 0u;
            c.RA = 0x80109EE0u;
            func_800566F8(c, m);
            c.V0 = c.S0 << 3;
        }
        // Builds 1620n in stages: 7n, then 27n, then 405n, then 1620n.
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x801B0000u;
        c.V0 = c.V0 - 0x267Cu;
        c.S0 = c.V1 + c.V0;
        c.A0 = c.S0;
        c.A1 = c.S3 + 0x600u;
        c.A2 = 0x16u;
        c.V0 = 0xFFFFu;
        // On every call, the record's first halfword becomes 0xFFFF and bytes +0x5ED and +0x620
        // become 1.
        m.WriteU16(c.S3 + 0x0u, (ushort)c.V0);
        c.V0 = 1u;
        m.WriteU8(c.S3 + 0x5EDu, (byte)c.V0);
        m.WriteU8(c.S3 + 0x620u, (byte)c.V0);
        c.RA = 0x80109F2Cu;
        func_80072B14(c, m);
        c.A0 = c.S0;
        // func_8007FB10 writes into the frame buffer at SP+0x20; only its halfwords at +8, +0xA
        // and +0xC are read back.
        c.A1 = c.SP + 0x20u;
        c.A2 = 0x16u;
        c.A3 = 0u;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x80109F48u;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.SP + 0x28u);
        c.V1 = (uint)m.ReadU16(c.S3 + 0x508u);
        m.WriteU16(c.S3 + 0x5D4u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 0x2Au);
        m.WriteU16(c.S3 + 0x5D6u, (ushort)c.V0);
        c.A0 = (uint)m.ReadU16(c.SP + 0x2Cu);
        c.V0 = (uint)m.ReadU16(c.S3 + 0x4D0u);
        // +0x508 drops by 400 and +0x4D0 rises by 400 on every call, wrapping as 16-bit values.
        c.V1 = c.V1 - 0x190u;
        m.WriteU16(c.S3 + 0x508u, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S3 + 0x5EEu);
        c.V0 = c.V0 + 0x190u;
        m.WriteU16(c.S3 + 0x4D0u, (ushort)c.V0);
        c.V0 = c.S4 - 0x5u;
        c.V0 = (uint)(((int)c.V1 < (int)c.V0) ? 1 : 0);
        if (c.V0 != 0u)
        {
            m.WriteU16(c.S3 + 0x5D8u, (ushort)c.A0);
        }
        else
        {
            m.WriteU16(c.S3 + 0x5D8u, (ushort)c.A0);
            // k = counter + 5 - limit, and the six halfwords get 255 - 51k; for example, limit 20
            // and counter 17 give k = 2 and 153, while counters 15 to 19 give 255 down to 51.
            c.V0 = c.V1 + 0x5u;
            c.V0 = c.V0 - c.S4;
            c.V1 = c.V0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0xFFu;
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.S3 + 0x4E2u, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x4E4u, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x4E6u, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x51Au, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x51Cu, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x51Eu, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S3 + 0x4D4u);
            c.V1 = (uint)m.ReadU16(c.S3 + 0x4D8u);
            // In this window, +0x4D4 and +0x4D8 grow by 800 and +0x50C and +0x510 by 1200 on each
            // call.
            c.V0 = c.V0 + 0x320u;
            m.WriteU16(c.S3 + 0x4D4u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S3 + 0x50Cu);
            c.V1 = c.V1 + 0x320u;
            m.WriteU16(c.S3 + 0x4D8u, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S3 + 0x510u);
            c.V0 = c.V0 + 0x4B0u;
            c.V1 = c.V1 + 0x4B0u;
            m.WriteU16(c.S3 + 0x50Cu, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x510u, (ushort)c.V1);
        }
        c.A0 = c.S0;
        c.A1 = 0x16u;
        c.A2 = 0xFFu;
        c.A3 = c.A2;
        c.V0 = c.A2;
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.RA = 0x8010A010u;
        func_8007F96C(c, m);
        c.A0 = 0u;
        c.S2 = 0x96u;
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x28u);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x2Au);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 0x2Cu);
        // The two func_8005D6FC calls differ only in A0 (0, then 1); their stack arguments are
        // 0x96, 0x40 and 0x78.
        c.S1 = 0x40u;
        c.S0 = 0x78u;
        m.WriteU32(c.SP + 0x10u, c.S2);
        m.WriteU32(c.SP + 0x14u, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x8010A03Cu;
        func_8005D6FC(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x28u);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x2Au);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 0x2Cu);
        c.A0 = 1u;
        m.WriteU32(c.SP + 0x10u, c.S2);
        m.WriteU32(c.SP + 0x14u, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x8010A05Cu;
        func_8005D6FC(c, m);
        c.V0 = (uint)m.ReadU16(c.S3 + 0x5EEu);
        // When the counter reaches the limit (signed compare), it is cleared and func_800573E8
        // receives the sign-extended +0x5F0 handle.
        c.V0 = (uint)(((int)c.V0 < (int)c.S4) ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 0x5F0u);
            m.WriteU16(c.S3 + 0x5EEu, (ushort)0u);
            c.RA = 0x8010A07Cu;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x74u);
        c.S4 = m.ReadU32(c.SP + 0x70u);
        c.S3 = m.ReadU32(c.SP + 0x6Cu);
        c.S2 = m.ReadU32(c.SP + 0x68u);
        c.S1 = m.ReadU32(c.SP + 0x64u);
        c.S0 = m.ReadU32(c.SP + 0x60u);
        c.SP = c.SP + 0x78u;
    }
}
