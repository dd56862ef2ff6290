/*
 * Reruns a fixed sequence of calls on one 0x654-byte record, chosen by the index in A0, and stores
 * the offsets that result. A record whose halfword at +0x406 is -1 is left untouched. For any
 * other record, four rounds each reset the halfwords at +8..+0x10, call func_8001DD84 with the
 * index and a code, and call func_8007A45C on the record. Each round then copies the +8 and +0xC
 * halfwords, with +8 negated, into slots from +0x498 onward.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Lifting;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8004824C(CpuContext c, IMemory m)
{
    CallRing.Enter(0x8004824Cu);
    c.SP = c.SP - 0x28u;
    m.WriteU32(c.SP + 0x1Cu, c.S3);
    c.S3 = c.A0;
    // The shift-and-subtract chain multiplies the index by 27 and then by 60, which gives
    // index*0x654 without a multiply. For index 2 that is 0xCA8, so the record sits at
    // 0x800AD984+0xCA8.
    c.V0 = c.S3 << 3;
    c.V0 = c.V0 - c.S3;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.S3;
    c.V1 = c.V0 << 4;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.V0 = 0x800B0000u;
    c.V0 = c.V0 - 0x267Cu;
    m.WriteU32(c.SP + 0x18u, c.S2);
    c.S2 = c.V1 + c.V0;
    m.WriteU32(c.SP + 0x20u, c.RA);
    m.WriteU32(c.SP + 0x14u, c.S1);
    m.WriteU32(c.SP + 0x10u, c.S0);
    // Sign-extending makes a stored 0xFFFF compare equal to 0xFFFFFFFF, the marker for an unused
    // record; that path only builds and tears down the stack frame.
    c.V1 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x406u));
    c.V0 = 0xFFFFFFFFu;
    if (c.V1 == c.V0)
    {
        c.A1 = 5u;
    }
    else
    {
        c.A1 = 5u;
        // The byte at +4 is saved in S1 and held at zero while the calls run, then written back
        // just before returning.
        c.S1 = m.ReadU8(c.S2 + 4u);
        m.WriteU8(c.S2 + 0x4u, (byte)0);
        c.RA = 0x800482ACu;
        func_8001DD84(c, m);
        c.A0 = c.S2;
        c.RA = 0x800482B4u;
        func_8007A45C(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        m.WriteU8(c.S2 + 0x6u, (byte)0);
        c.RA = 0x800482C8u;
        func_8006F00C(c, m);
        c.A0 = c.S3;
        c.A1 = 0u;
        c.S0 = 0x400u;
        m.WriteU16(c.S2 + 0x8u, (ushort)0);
        m.WriteU16(c.S2 + 0xAu, (ushort)0);
        m.WriteU16(c.S2 + 0xCu, (ushort)0);
        m.WriteU16(c.S2 + 0xEu, (ushort)0);
        // S0 keeps 0x400 across the calls, so every later round can write the same starting value
        // to +0x10.
        m.WriteU16(c.S2 + 0x10u, (ushort)c.S0);
        c.RA = 0x800482ECu;
        func_8001DD84(c, m);
        c.A0 = c.S2;
        c.RA = 0x800482F4u;
        func_8007A45C(c, m);
        c.A0 = c.S2;
        c.V0 = m.ReadU16(c.S2 + 0x8u);
        c.V1 = m.ReadU16(c.S2 + 0xCu);
        // The negation wraps modulo 2^16 once stored: a +8 value of 0x0010 is written to +0x498 as
        // 0xFFF0.
        c.V0 = 0u - c.V0;
        m.WriteU16(c.S2 + 0x498u, (ushort)c.V0);
        m.WriteU16(c.S2 + 0x49Au, (ushort)c.V1);
        c.RA = 0x80048310u;
        func_8007A45C(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.RA = 0x80048320u;
        func_8006F00C(c, m);
        c.A0 = c.S3;
        c.A1 = 5u;
        m.WriteU16(c.S2 + 0x8u, (ushort)0);
        m.WriteU16(c.S2 + 0xAu, (ushort)0);
        m.WriteU16(c.S2 + 0xCu, (ushort)0);
        m.WriteU16(c.S2 + 0xEu, (ushort)0);
        m.WriteU16(c.S2 + 0x10u, (ushort)c.S0);
        c.RA = 0x80048340u;
        func_8001DD84(c, m);
        c.A0 = c.S2;
        c.RA = 0x80048348u;
        func_8007A45C(c, m);
        c.A0 = c.S2;
        c.V0 = m.ReadU16(c.S2 + 0x8u);
        c.V1 = m.ReadU16(c.S2 + 0xCu);
        c.V0 = 0u - c.V0;
        m.WriteU16(c.S2 + 0x49Cu, (ushort)c.V0);
        m.WriteU16(c.S2 + 0x49Eu, (ushort)c.V1);
        c.RA = 0x80048364u;
        func_8007A45C(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.RA = 0x80048374u;
        func_8006F00C(c, m);
        c.A0 = c.S3;
        c.A1 = 0x29u;
        m.WriteU16(c.S2 + 0x8u, (ushort)0);
        m.WriteU16(c.S2 + 0xAu, (ushort)0);
        m.WriteU16(c.S2 + 0xCu, (ushort)0);
        m.WriteU16(c.S2 + 0xEu, (ushort)0);
        m.WriteU16(c.S2 + 0x10u, (ushort)c.S0);
        c.RA = 0x80048394u;
        func_8001DD84(c, m);
        c.A0 = c.S2;
        c.V0 = 4u;
        m.WriteU32(c.S2 + 0x30u, c.V0);
        c.RA = 0x800483A4u;
        func_8007A45C(c, m);
        c.A0 = c.S3;
        c.V0 = m.ReadU16(c.S2 + 0x8u);
        c.A1 = 0u;
        // This last round stores only the negated +8 value, at +0x4A0, and forces +0x4A2 to zero,
        // then calls func_8001DD84 with code 0 once more.
        m.WriteU16(c.S2 + 0x4A2u, (ushort)0);
        c.V0 = 0u - c.V0;
        m.WriteU16(c.S2 + 0x4A0u, (ushort)c.V0);
        c.RA = 0x800483C0u;
        func_8001DD84(c, m);
        m.WriteU8(c.S2 + 0x4u, (byte)c.S1);
    }
    c.RA = m.ReadU32(c.SP + 0x20u);
    c.S3 = m.ReadU32(c.SP + 0x1Cu);
    c.S2 = m.ReadU32(c.SP + 0x18u);
    c.S1 = m.ReadU32(c.SP + 0x14u);
    c.S0 = m.ReadU32(c.SP + 0x10u);
    c.SP = c.SP + 0x28u;
}
}
