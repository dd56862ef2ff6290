/*
 * Two near-identical tail routines work on one record in a table at 0x801132C8 with a 1580-byte
 * stride, chosen by the low halfword of S3. They take an angle from S7, or a default when S7 is
 * -1, and turn it into an offset of 250 units using rcos and rsin. They pass the offset position
 * to func_80112774, fire func_8005E630 at a point shifted by ±200, and set fields in the record.
 * func_801122B8 claims a 64-byte object slot and installs ptr_801123C0 as its per-object callback.
 * That callback rewrites the object's halfword at 0x02 on each call, choosing the variant from the
 * parity of a global counter.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // func_80111FDC
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80111FDC(CpuContext c, IMemory m)
    {
        // There is no prologue: this routine relies on S3, S5, S6 and S7 and on a 0x90-byte stack
        // frame that its caller has already set up, and it tears that frame down at the end.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111FDCu);
        // Sign-extends the low 16 bits of S3 and multiplies by 1580 using shifts: 3n, 99n, 396n,
        // 395n, then 1580n. For example, S3 = 1 gives 0x801132C8 + 0x62C = 0x801138F4.
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 += c.V1;
        c.V0 = c.S0 << 5;
        c.S0 += c.V0;
        c.S0 <<= 2;
        c.S0 -= c.V1;
        c.S0 <<= 2;
        c.V0 = 0x80110000u;
        c.V0 += 0x32C8u;
        c.S0 += c.V0;
        c.A0 = c.S0;
        // func_80058DEC runs twice on the record, first with A1 = 0 and then with A1 = 1. In both
        // calls the fifth stack argument is 0 and the sixth is 0x400, taken from S1.
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.S1 = 0x400u;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.RA = 0x8011202Cu;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.RA = 0x80112048u;
        func_80058DEC(c, m);
        // The default angle is 0x400. An S7 of -1 (0xFFFFFFFF) keeps this default, and any other
        // value replaces it. Both branches store S3 at 0x5F0.
        c.S2 = c.S1;
        c.A1 = 0x80110000u;
        c.A1 += 0x32C8u;
        c.A0 = c.S3 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.A0 << 1;
        c.V0 += c.A0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.S0 = c.V0 + c.A1;
        c.V0 = 0xFFFFFFFFu;
        // The record keeps S5's low halfword at 0x5F2, and its own index at 0x5F0.
        m.WriteU16(c.S0 + 0x5F2u, (ushort)c.S5);
        if (c.S7 == c.V0)
        {
            m.WriteU16(c.S0 + 0x5F0u, (ushort)c.S3);
        }
        else
        {
            m.WriteU16(c.S0 + 0x5F0u, (ushort)c.S3);
            c.S2 = c.S7;
        }

        // The sign of S6 picks the side. A positive value gives +200 in S4 and the raw cosine
        // term. Zero or a negative value gives -200 and a negated cosine term.
        if ((int)c.S6 > 0)
        {
            c.A0 = c.S2;
            c.RA = 0x8011211Cu;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 0xC8u;
            // Multiplies rcos's result by 250 using shifts (31, 124, 125, 250) and then
            // arithmetic-shifts it right by 12. A result of 4096 becomes 250, and 2048 becomes
            // 125. The halfword at 0x5D4 is added to this.
            c.V1 = c.V0 << 5;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V1 <<= 1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5D4u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80112148u;
            rsin(c, m);
            c.V1 = c.V0 << 5;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V1 <<= 1;
        }
        else
        {
            c.A0 = c.S2;
            c.RA = 0x80112168u;
            rcos(c, m);
            c.A0 = c.S2;
            // 0xFFFFFF38 is -200 as a signed word, which is the mirror of the 0xC8 set in the
            // other branch.
            c.S4 = 0xFFFFFF38u;
            c.V1 = c.V0 << 5;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V1 <<= 1;
            c.V1 = 0u - c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5D4u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80112198u;
            rsin(c, m);
            c.V0 = 0u - c.V0;
            c.V1 = c.V0 << 5;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V1 <<= 1;
            c.V1 = 0u - c.V1;
        }

        // The sine-derived term, shifted right by 12, is added to the halfword at 0x5D6. The
        // record pointer is then recomputed from S3, so S0 and S1 hold the record base and the
        // signed index again.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5D6u);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.A2 = c.V1 + c.V0;
        c.A1 = c.S1;
        c.V1 = 0x80110000u;
        c.V1 += 0x32C8u;
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 += c.S1;
        c.V0 = c.S0 << 5;
        c.S0 += c.V0;
        c.S0 <<= 2;
        c.S0 -= c.S1;
        c.S0 <<= 2;
        c.S0 += c.V1;
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x5D8u);
        // func_80112774 receives S5, the two offset coordinates, the halfword at 0x5D8, and the
        // angle S2 as a stack argument.
        c.A0 = c.S5;
        m.WriteU32(c.SP + 0x10u, c.S2);
        c.RA = 0x80112204u;
        func_80112774(c, m);
        c.A0 = c.S5;
        // func_8005E630 receives S5, then 0x5D4 + S4 and 0x5D8 in A1 and A2, and 0x1770 (6000) in
        // A3. Six stack words follow: 6000, 0xFF, 0x40, 0xD2, 5 and -50.
        c.A3 = 0x1770u;
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x5D4u);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x5D8u);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = 0xFFu;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.V0 = 0x40u;
        m.WriteU32(c.SP + 0x18u, c.V0);
        c.V0 = 0xD2u;
        m.WriteU32(c.SP + 0x1Cu, c.V0);
        c.V0 = 0x5u;
        m.WriteU32(c.SP + 0x20u, c.V0);
        c.V0 = 0xFFFFFFCEu;
        m.WriteU32(c.SP + 0x24u, c.V0);
        c.A1 = c.A1 + c.S4;
        c.RA = 0x8011224Cu;
        func_8005E630(c, m);
        // The routine returns the sign-extended record index in V0.
        c.V0 = c.S1;
        c.A1 = 0x80110000u;
        c.A1 -= 0x2CD0u;
        // Computes the address 0x8010D330 + 1620*(S5+1) using the chain 7n, 28n, 27n, 432n, 405n,
        // 1620n. For S5 = 0, this reads the halfword at 0x8010D984 + 0x34 and copies it into the
        // record at 0x5FC. The byte at 0x621 is set to 1.
        c.V1 = c.S5 + 1u;
        c.A0 = c.V1 << 3;
        c.A0 -= c.V1;
        c.A0 <<= 2;
        c.A0 -= c.V1;
        c.V1 = c.A0 << 4;
        c.V1 -= c.A0;
        c.V1 <<= 2;
        c.V1 += c.A1;
        c.A0 = (uint)m.ReadU16(c.V1 + 0x34u);
        c.V1 = 1u;
        m.WriteU8(c.S0 + 0x621u, (byte)c.V1);
        m.WriteU16(c.S0 + 0x5FCu, (ushort)c.A0);
        // These restores match the saves made by the caller's prologue. The offsets 0x68 to 0x88
        // and the 0x90 pop must stay in step with that frame.
        c.RA = m.ReadU32(c.SP + 0x88u);
        c.S7 = m.ReadU32(c.SP + 0x84u);
        c.S6 = m.ReadU32(c.SP + 0x80u);
        c.S5 = m.ReadU32(c.SP + 0x7Cu);
        c.S4 = m.ReadU32(c.SP + 0x78u);
        c.S3 = m.ReadU32(c.SP + 0x74u);
        c.S2 = m.ReadU32(c.SP + 0x70u);
        c.S1 = m.ReadU32(c.SP + 0x6Cu);
        c.S0 = m.ReadU32(c.SP + 0x68u);
        c.SP += 0x90u;
    }

    // func_80112050
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80112050(CpuContext c, IMemory m)
    {
        // The same as call_80111FDC, with three differences: both func_80058DEC calls get 0 as
        // their sixth stack argument, the default angle is 0, and 0x80111C20 is stored at record
        // offset 0x5F8.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112050u);
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 += c.V1;
        c.V0 = c.S0 << 5;
        c.S0 += c.V0;
        c.S0 <<= 2;
        c.S0 -= c.V1;
        c.S0 <<= 2;
        c.V0 = 0x80110000u;
        c.V0 += 0x32C8u;
        c.S0 += c.V0;
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x8011209Cu;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x801120B8u;
        func_80058DEC(c, m);
        // With this default, S7 = -1 leaves the angle at 0, so rcos and rsin are called on 0.
        c.S2 = 0u;
        c.V0 = 0x80110000u;
        c.V0 += 0x1C20u;
        // This is the only write to 0x5F8 in either tail routine.
        m.WriteU32(c.S0 + 0x5F8u, c.V0);
        c.A1 = 0x80110000u;
        c.A1 += 0x32C8u;
        c.A0 = c.S3 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.A0 << 1;
        c.V0 += c.A0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.S0 = c.V0 + c.A1;
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.S0 + 0x5F2u, (ushort)c.S5);
        if (c.S7 == c.V0)
        {
            m.WriteU16(c.S0 + 0x5F0u, (ushort)c.S3);
        }
        else
        {
            m.WriteU16(c.S0 + 0x5F0u, (ushort)c.S3);
            c.S2 = c.S7;
        }

        if ((int)c.S6 > 0)
        {
            c.A0 = c.S2;
            c.RA = 0x8011211Cu;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 0xC8u;
            c.V1 = c.V0 << 5;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V1 <<= 1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5D4u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80112148u;
            rsin(c, m);
            c.V1 = c.V0 << 5;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V1 <<= 1;
        }
        else
        {
            c.A0 = c.S2;
            c.RA = 0x80112168u;
            rcos(c, m);
            c.A0 = c.S2;
            c.S4 = 0xFFFFFF38u;
            c.V1 = c.V0 << 5;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V1 <<= 1;
            c.V1 = 0u - c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5D4u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.S1 = c.V1 + c.V0;
            c.RA = 0x80112198u;
            rsin(c, m);
            c.V0 = 0u - c.V0;
            c.V1 = c.V0 << 5;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V1 <<= 1;
            c.V1 = 0u - c.V1;
        }

        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5D6u);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.A2 = c.V1 + c.V0;
        c.A1 = c.S1;
        c.V1 = 0x80110000u;
        c.V1 += 0x32C8u;
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 += c.S1;
        c.V0 = c.S0 << 5;
        c.S0 += c.V0;
        c.S0 <<= 2;
        c.S0 -= c.S1;
        c.S0 <<= 2;
        c.S0 += c.V1;
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x5D8u);
        c.A0 = c.S5;
        m.WriteU32(c.SP + 0x10u, c.S2);
        c.RA = 0x80112204u;
        func_80112774(c, m);
        c.A0 = c.S5;
        c.A3 = 0x1770u;
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x5D4u);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x5D8u);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = 0xFFu;
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.V0 = 0x40u;
        m.WriteU32(c.SP + 0x18u, c.V0);
        c.V0 = 0xD2u;
        m.WriteU32(c.SP + 0x1Cu, c.V0);
        c.V0 = 0x5u;
        m.WriteU32(c.SP + 0x20u, c.V0);
        c.V0 = 0xFFFFFFCEu;
        m.WriteU32(c.SP + 0x24u, c.V0);
        c.A1 = c.A1 + c.S4;
        c.RA = 0x8011224Cu;
        func_8005E630(c, m);
        c.V0 = c.S1;
        c.A1 = 0x80110000u;
        c.A1 -= 0x2CD0u;
        c.V1 = c.S5 + 1u;
        c.A0 = c.V1 << 3;
        c.A0 -= c.V1;
        c.A0 <<= 2;
        c.A0 -= c.V1;
        c.V1 = c.A0 << 4;
        c.V1 -= c.A0;
        c.V1 <<= 2;
        c.V1 += c.A1;
        c.A0 = (uint)m.ReadU16(c.V1 + 0x34u);
        c.V1 = 1u;
        m.WriteU8(c.S0 + 0x621u, (byte)c.V1);
        m.WriteU16(c.S0 + 0x5FCu, (ushort)c.A0);
        c.RA = m.ReadU32(c.SP + 0x88u);
        c.S7 = m.ReadU32(c.SP + 0x84u);
        c.S6 = m.ReadU32(c.SP + 0x80u);
        c.S5 = m.ReadU32(c.SP + 0x7Cu);
        c.S4 = m.ReadU32(c.SP + 0x78u);
        c.S3 = m.ReadU32(c.SP + 0x74u);
        c.S2 = m.ReadU32(c.SP + 0x70u);
        c.S1 = m.ReadU32(c.SP + 0x6Cu);
        c.S0 = m.ReadU32(c.SP + 0x68u);
        c.SP += 0x90u;
    }

    // func_801122B8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801122B8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801122B8u);
        // Sets up a 0x30-byte frame. The four arguments are saved in S2 to S5 so that they outlive
        // the calls: A0 is an index, and A1 to A3 are three halfwords for offsets 0x08, 0x0A and
        // 0x0C.
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x18u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x1Cu, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x20u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 0x24u, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x14u, c.S1);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x801122ECu;
        // func_80043984 returns a slot number, or -1 when it fails. Either way the result is
        // stored in the global word at 0x8010B1A8.
        func_80043984(c, m);
        c.V1 = 0x80110000u;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S1);
            // On failure this returns 0, not -1, so callers cannot tell a failure apart from slot
            // 0.
            c.V0 = 0u;
        }
        else
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S1);
            c.A0 = c.S2 + 1u;
            c.A1 = 1u;
            c.V0 = 0x80110000u;
            c.V0 -= 0xD18u;
            // Objects are 64 bytes long and start at 0x8010F2E8. For example, slot 3 is at
            // 0x8010F3E8.
            c.S0 = c.S1 << 6;
            c.S0 += c.V0;
            c.V0 = 0x80110000u;
            c.V0 += 0x23C0u;
            // 0x801123C0 is the address of ptr_801123C0, which becomes the callback stored at
            // object offset 0x38.
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.RA = 0x80112328u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x80u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // The halfword at 0x02 is set by func_80010D3C(index + 1, 1). ptr_801123C0 later
            // repeats this with a second argument of 1 or 2.
            m.WriteU16(c.S0 + 0x02u, (ushort)c.V0);
            c.RA = 0x80112340u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            // The halfwords at 0x14 and 0x16 start at 0xFA0 (4000), and 0x1E starts at -100. The
            // index goes to 0x34 so that the callback can read it. The counters and the
            // linked-slot halfword at 0x20 are cleared.
            c.V0 = 0xFA0u;
            m.WriteU16(c.A0 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.A0 + 0x16u, (ushort)c.V0);
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.A0 + 0x20u, (ushort)0);
            m.WriteU16(c.A0 + 0x22u, (ushort)0);
            m.WriteU16(c.A0 + 0x24u, (ushort)0);
            m.WriteU16(c.A0 + 0x08u, (ushort)c.S3);
            m.WriteU16(c.A0 + 0x0Au, (ushort)c.S4);
            m.WriteU16(c.A0 + 0x0Cu, (ushort)c.S5);
            m.WriteU16(c.A0 + 0x18u, (ushort)0);
            m.WriteU8(c.A0 + 0x04u, (byte)0);
            m.WriteU16(c.A0 + 0x0Eu, (ushort)0);
            m.WriteU16(c.A0 + 0x10u, (ushort)0);
            m.WriteU16(c.A0 + 0x12u, (ushort)0);
            m.WriteU16(c.A0 + 0x1Eu, (ushort)c.V0);
            m.WriteU16(c.A0 + 0x34u, (ushort)c.S2);
            c.RA = 0x80112390u;
            // func_8006D400 is called with the object and 2, and then the slot number is returned.
            func_8006D400(c, m);
            c.V0 = c.S1;
        }

        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S5 = m.ReadU32(c.SP + 0x24u);
        c.S4 = m.ReadU32(c.SP + 0x20u);
        c.S3 = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x30u;
    }

    // func_801123C0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801123C0(CpuContext c, IMemory m)
    {
        // Receives an object pointer in A0. It reads the global counter at 0x8010AF34 before it
        // opens its 0x18-byte frame.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801123C0u);
        c.V0 = 0x80110000u;
        c.A1 = m.ReadU32(c.V0 - 0x50CCu);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x34u);
        // Computes a signed remainder of the counter modulo 2: it rounds toward zero to an even
        // number and subtracts. With the +1, counter 7 gives A1 = 2, counter 8 gives 1, and
        // counter -3 gives 0.
        c.V0 = c.A1 >> 31;
        c.V0 = c.A1 + c.V0;
        c.V0 = (uint)((int)c.V0 >> 1);
        c.V0 <<= 1;
        c.A1 -= c.V0;
        c.A0 = c.A0 + 1u;
        c.A1 = c.A1 + 1u;
        c.RA = 0x801123FCu;
        func_80010D3C(c, m);
        // Only the halfword at 0x02 changes. No other object field is touched.
        m.WriteU16(c.S0 + 0x02u, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }
}
