/*
 * Routines that work on a shared register context `c` and memory `m` under a fixed call
 * convention: arguments go in A0–A3 and in stack slots at SP+16 and SP+20, and saved registers are
 * spilled to a stack frame and restored before return. ptr_80107F74 acts only when a record's
 * halfword at +1030 is 22. It then branches on the halfword at +1572 to set a three-word parameter
 * triple, a halfword block at offsets 14–18 and per-slot fields, calls shared helpers, and finally
 * fills a 26-word table. func_80108604 fills a 160-byte entry with the same word-field layout,
 * then either zeroes ten per-slot offset pairs through func_801083A4 or advances them through
 * func_80108418_NIG_rel1, which eases each pair toward zero and hands it to func_8006EDC8.
 * ptr_801085DC and ptr_80108828_NIG_rel1 are thin forwarding wrappers.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Expects A0 to point at a record and A1 to be a slot number, kept in S2. All work depends on
    /// the record's halfword at +1030 being 22; otherwise only the frame is built and torn down.
    /// S0–S6 and RA are spilled to the 120-byte frame and reloaded at the end, so callers see them
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107F74(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148564852u);
        c.SP = c.SP - 120u;
        m.WriteU32(c.SP + 92u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 96u, c.S2);
        m.WriteU32(c.SP + 116u, c.RA);
        m.WriteU32(c.SP + 112u, c.S6);
        m.WriteU32(c.SP + 108u, c.S5);
        m.WriteU32(c.SP + 104u, c.S4);
        m.WriteU32(c.SP + 100u, c.S3);
        m.WriteU32(c.SP + 88u, c.S0);
        // Sign-extended read. Only the value 22 enters the main branch; any other value falls
        // straight to the epilogue.
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030u);
        c.V0 = 22u;
        if (c.V1 != c.V0)
        {
            c.S2 = c.A1;
        }
        else
        {
            c.S2 = c.A1;
            // S3 holds the address of a three-word triple (-100, -240, 35) written here on every
            // 22 path. The mode-0 branch later reads it back as the last three arguments of
            // func_80074874.
            c.S4 = 2148204544u;
            c.V0 = 4294967196u;
            c.S3 = c.S4 - 3368u;
            m.WriteU32(c.S4 - 3368u, c.V0);
            c.V0 = 4294967056u;
            c.S6 = 35u;
            c.V1 = 2148335616u;
            c.A3 = c.V1 + 20408u;
            m.WriteU32(c.S3 + 4u, c.V0);
            m.WriteU32(c.S3 + 8u, c.S6);
            // A2 is the record's signed halfword at +0, used as an entry index. V1 is the mode at
            // +1572: modes 1, 0 and 2 are handled, and any other value skips straight to the table
            // fill.
            c.A2 = (uint)(short)m.ReadU16(c.S1);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1572u);
            // (A2*4 + A2) << 5 equals A2*160, so S5 is the 160-byte entry for index A2; for A2 = 3
            // it lies 480 bytes past the table base.
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.A2;
            c.V0 = c.V0 << 5;
            c.S5 = c.V0 + c.A3;
            c.V0 = 1u;
            if (c.V1 == c.V0)
            {
                // In mode 1 the byte at +6 picks between two mirrored setups. They differ in the
                // two ids passed to the slot helpers, the value stored at entry+104 and the signs
                // in the triple.
                c.V0 = (uint)m.ReadU8(c.S1 + 6);
                if (c.V0 != 0)
                {
                    // The shift-and-subtract steps give S2*1620: 8S2-S2 = 7S2, times 4 = 28S2,
                    // minus S2 = 27S2, times 16 minus itself = 405S2, times 4 = 1620S2. Slot 2
                    // therefore lands 3240 bytes past the base.
                    c.V0 = c.S2 << 3;
                    c.V0 = c.V0 - c.S2;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S2;
                    c.S0 = c.V0 << 4;
                    c.S0 = c.S0 - c.V0;
                    c.S0 = c.S0 << 2;
                    c.V0 = 2148204544u;
                    c.V0 = c.V0 - 9852u;
                    c.S0 = c.S0 + c.V0;
                    c.A0 = c.S0;
                    c.A1 = 14u;
                    // Offset 264 of entry A2-1 is the same word as offset 104 of entry A2 (264 -
                    // 160 = 104), that is S5+104.
                    c.V1 = c.A2 - 1u;
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 5;
                    c.V0 = c.A3 + c.V0;
                    c.V1 = 15u;
                    m.WriteU32(c.V0 + 264u, c.V1);
                    // func_80047960 and then func_800479BC run on the same 1620-byte slot with ids
                    // 14 and 15; the mirrored branch uses 20 and 21.
                    c.RA = 2148565344u;
                    func_80047960(c, m);
                    c.A0 = c.S0;
                    c.A1 = 15u;
                    c.RA = 2148565356u;
                    func_800479BC(c, m);
                    c.V0 = 2148335616u;
                    c.V0 = c.V0 + 19936u;
                    c.V1 = 3100u;
                    // The halfwords at offsets 14, 16 and 18 of the block at 2148335616+19936 are
                    // what func_8006EDC8 receives through A1 below. Here the one at 16 is zeroed;
                    // the other branch sets it to 2200.
                    m.WriteU16(c.V0 + 14u, (ushort)c.V1);
                    c.V1 = 400u;
                    m.WriteU16(c.V0 + 18u, (ushort)c.V1);
                    c.V1 = 2148597760u;
                    m.WriteU16(c.V0 + 16u, (ushort)0u);
                    c.V0 = 30u;
                    // This branch stores 30 and -35 (4294967261 read as a signed word) into the
                    // triple at 2148597760-16776; the other branch stores -30 and 35.
                    m.WriteU32(c.V1 - 16776u, c.V0);
                    c.V1 = 2148597760u;
                    c.V0 = 4294967261u;
                    m.WriteU32(c.V1 - 16772u, c.V0);
                    c.V1 = 2148597760u;
                }
                else
                {
                    c.V0 = c.S2 << 3;
                    c.V0 = c.V0 - c.S2;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S2;
                    c.S0 = c.V0 << 4;
                    c.S0 = c.S0 - c.V0;
                    c.S0 = c.S0 << 2;
                    c.V0 = 2148204544u;
                    c.V0 = c.V0 - 9852u;
                    c.S0 = c.S0 + c.V0;
                    c.A0 = c.S0;
                    c.A1 = 20u;
                    c.V1 = c.A2 - 1u;
                    c.V0 = c.V1 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 5;
                    c.V0 = c.A3 + c.V0;
                    c.V1 = 21u;
                    m.WriteU32(c.V0 + 264u, c.V1);
                    c.RA = 2148565492u;
                    func_80047960(c, m);
                    c.A0 = c.S0;
                    c.A1 = 21u;
                    c.RA = 2148565504u;
                    func_800479BC(c, m);
                    c.V1 = 2148335616u;
                    c.V1 = c.V1 + 19936u;
                    c.V0 = 3100u;
                    m.WriteU16(c.V1 + 14u, (ushort)c.V0);
                    c.V0 = 2200u;
                    m.WriteU16(c.V1 + 16u, (ushort)c.V0);
                    c.V0 = 400u;
                    m.WriteU16(c.V1 + 18u, (ushort)c.V0);
                    c.V1 = 2148597760u;
                    c.V0 = 4294967266u;
                    m.WriteU32(c.V1 - 16776u, c.V0);
                    c.V0 = 2148597760u;
                    c.V1 = 2148597760u;
                    m.WriteU32(c.V0 - 16772u, c.S6);
                }
                // The third word of the triple is 10 in both mode-1 cases. After this, V1 still
                // holds 2148597760, which the table fill at the end relies on.
                c.V0 = 10u;
                m.WriteU32(c.V1 - 16768u, c.V0);
                c.A0 = c.S1;
                c.A1 = c.S5;
                c.S0 = 2148335616u;
                c.S0 = c.S0 + 25024u;
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.A2 = (uint)(short)m.ReadU16(c.S1 + 1088u);
                // (V0*16 - V0) << 4 equals V0*240, so A3 selects the 240-byte entry for the
                // record's index; index 2 gives base+480.
                c.A3 = c.V0 << 4;
                c.A3 = c.A3 - c.V0;
                c.A3 = c.A3 << 4;
                c.A3 = c.A3 + c.S0;
                c.RA = 2148565612u;
                func_800749F8(c, m);
                c.A0 = c.S1;
                c.A1 = 2148335616u;
                c.A1 = c.A1 + 19936u;
                c.A2 = 26u;
                c.RA = 2148565632u;
                func_8006EDC8(c, m);
                c.A0 = c.S1;
                c.A1 = 26u;
                c.V0 = 2148597760u;
                c.A2 = c.S2 << 4;
                c.A2 = c.A2 - c.S2;
                c.A2 = c.A2 << 4;
                // Adding 240 to the base before adding S2*240 selects entry S2+1 of the same
                // 240-byte table: slot 0 uses base+240, slot 1 uses base+480.
                c.S0 = c.S0 + 240u;
                // The triple is passed as the fourth argument plus the two stack-argument words at
                // SP+16 and SP+20, the same arrangement the mode-0 path uses for func_80074874.
                c.A3 = m.ReadU32(c.V0 - 16776u);
                c.V0 = 2148597760u;
                c.V1 = 2148597760u;
                c.V0 = m.ReadU32(c.V0 - 16772u);
                c.V1 = m.ReadU32(c.V1 - 16768u);
                c.A2 = c.A2 + c.S0;
                m.WriteU32(c.SP + 16u, c.V0);
                m.WriteU32(c.SP + 20u, c.V1);
                c.RA = 2148565696u;
                func_80074874(c, m);
                c.V1 = 2148597760u;
            }
            else
            {
                // Signed test: values below 2 go to the mode-0 check and the rest go to the mode-2
                // check.
                c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = 2u;
                    if (c.V1 == c.V0)
                    {
                        // Mode 2 only calls func_8007FB10, with id 26, a frame-local buffer at
                        // SP+24, and zeros in A3 and both stack arguments.
                        c.A0 = c.S1;
                        c.A1 = c.SP + 24u;
                        c.A2 = 26u;
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.RA = 2148565732u;
                        func_8007FB10(c, m);
                    }
                    c.V1 = 2148597760u;
                }
                else
                {
                    c.V0 = 2u;
                    if (c.V1 == 0)
                    {
                        // Mode 0 stores 11 at entry+104 and runs func_800749F8 as mode 1 does. It
                        // then clears all three halfwords of the 14–18 block before func_8006EDC8,
                        // so that call gets zero offsets.
                        c.A0 = c.S1;
                        c.A1 = c.S5;
                        c.V1 = c.A2 - 1u;
                        c.V0 = c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = c.V0 << 5;
                        c.V0 = c.A3 + c.V0;
                        c.V1 = 11u;
                        c.S0 = 2148335616u;
                        c.S0 = c.S0 + 25024u;
                        m.WriteU32(c.V0 + 264u, c.V1);
                        c.V0 = (uint)(short)m.ReadU16(c.S1);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 1088u);
                        c.A3 = c.V0 << 4;
                        c.A3 = c.A3 - c.V0;
                        c.A3 = c.A3 << 4;
                        c.A3 = c.A3 + c.S0;
                        c.RA = 2148565096u;
                        func_800749F8(c, m);
                        c.A0 = c.S1;
                        c.A1 = 2148335616u;
                        c.A1 = c.A1 + 19936u;
                        c.A2 = 26u;
                        m.WriteU16(c.A1 + 14u, (ushort)0u);
                        m.WriteU16(c.A1 + 16u, (ushort)0u);
                        m.WriteU16(c.A1 + 18u, (ushort)0u);
                        c.RA = 2148565128u;
                        func_8006EDC8(c, m);
                        c.A0 = c.S1;
                        c.A1 = 26u;
                        c.A2 = c.S2 << 4;
                        c.A2 = c.A2 - c.S2;
                        c.A2 = c.A2 << 4;
                        c.S0 = c.S0 + 240u;
                        // Here the triple is the one written at the top (-100, -240, 35), read
                        // back through S4 and S3.
                        c.A3 = m.ReadU32(c.S4 - 3368u);
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.V1 = m.ReadU32(c.S3 + 8u);
                        c.A2 = c.A2 + c.S0;
                        m.WriteU32(c.SP + 16u, c.V0);
                        m.WriteU32(c.SP + 20u, c.V1);
                        c.RA = 2148565180u;
                        func_80074874(c, m);
                        c.V0 = c.S2 << 3;
                        c.V0 = c.V0 - c.S2;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.S2;
                        c.S0 = c.V0 << 4;
                        c.S0 = c.S0 - c.V0;
                        c.S0 = c.S0 << 2;
                        c.V0 = 2148204544u;
                        c.V0 = c.V0 - 9852u;
                        c.S0 = c.S0 + c.V0;
                        // In mode 0 the slot helpers run last, with ids 21 then 20, the reverse
                        // pairing of the mode-1 zero-byte branch.
                        c.A0 = c.S0;
                        c.A1 = 21u;
                        c.RA = 2148565232u;
                        func_80047960(c, m);
                        c.A0 = c.S0;
                        c.A1 = 20u;
                        c.RA = 2148565244u;
                        func_800479BC(c, m);
                    }
                    c.V1 = 2148597760u;
                }
            }
            // Every path through the 22 branch arrives with V1 = 2148597760, so the table at
            // -16752 always gets the same fill: seventeen word fields set to -1, and the nine
            // words from offset 112 to 144 set to 15 through 23. func_80108604 writes the same
            // offsets of a 160-byte entry with the values arranged the other way round.
            c.V0 = uint.MaxValue;
            m.WriteU32(c.V1 - 16752u, c.V0);
            c.V1 = c.V1 - 16752u;
            m.WriteU32(c.V1 + 4u, c.V0);
            m.WriteU32(c.V1 + 8u, c.V0);
            m.WriteU32(c.V1 + 12u, c.V0);
            m.WriteU32(c.V1 + 24u, c.V0);
            m.WriteU32(c.V1 + 28u, c.V0);
            m.WriteU32(c.V1 + 32u, c.V0);
            m.WriteU32(c.V1 + 44u, c.V0);
            m.WriteU32(c.V1 + 48u, c.V0);
            m.WriteU32(c.V1 + 52u, c.V0);
            m.WriteU32(c.V1 + 60u, c.V0);
            m.WriteU32(c.V1 + 72u, c.V0);
            m.WriteU32(c.V1 + 76u, c.V0);
            m.WriteU32(c.V1 + 84u, c.V0);
            m.WriteU32(c.V1 + 96u, c.V0);
            m.WriteU32(c.V1 + 80u, c.V0);
            m.WriteU32(c.V1 + 56u, c.V0);
            c.V0 = 15u;
            m.WriteU32(c.V1 + 112u, c.V0);
            c.V0 = 16u;
            m.WriteU32(c.V1 + 116u, c.V0);
            c.V0 = 17u;
            m.WriteU32(c.V1 + 120u, c.V0);
            c.V0 = 18u;
            m.WriteU32(c.V1 + 124u, c.V0);
            c.V0 = 19u;
            m.WriteU32(c.V1 + 128u, c.V0);
            c.V0 = 20u;
            m.WriteU32(c.V1 + 132u, c.V0);
            c.V0 = 21u;
            m.WriteU32(c.V1 + 136u, c.V0);
            c.V0 = 22u;
            m.WriteU32(c.V1 + 140u, c.V0);
            c.V0 = 23u;
            m.WriteU32(c.V1 + 144u, c.V0);
        }
        // The epilogue reloads the spilled registers from the offsets used at entry and releases
        // the 120-byte frame.
        c.RA = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 120u;
    }

    /// <summary>
    /// Takes a record in A0 (kept in S2) and zeroes its offset state: the halfwords at +1616 and
    /// +1618 and the ten-entry halfword arrays at +1576 and +1596. func_80072A28 runs once with id
    /// 0 into SP+16, then once per slot with ids 28 to 37 into SP+80.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_801083A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148565924u);
        c.SP = c.SP - 160u;
        m.WriteU32(c.SP + 152u, c.S2);
        c.S2 = c.A0;
        c.A1 = c.SP + 16u;
        c.A2 = 0u;
        m.WriteU32(c.SP + 156u, c.RA);
        m.WriteU32(c.SP + 148u, c.S1);
        m.WriteU32(c.SP + 144u, c.S0);
        c.RA = 2148565960u;
        func_80072A28(c, m);
        c.S1 = 0u;
        c.S0 = c.S2;
        m.WriteU16(c.S2 + 1616u, (ushort)0u);
        m.WriteU16(c.S2 + 1618u, (ushort)0u);
        // S1 counts 0 to 9 and S0 advances 2 bytes per pass, so slot i clears S2+1576+2i and
        // S2+1596+2i. The signed compare ends the loop after ten passes.
        while (true)
        {
            c.A0 = c.S2;
            c.A1 = c.SP + 80u;
            c.A2 = c.S1 + 28u;
            c.RA = 2148565992u;
            func_80072A28(c, m);
            m.WriteU16(c.S0 + 1576u, (ushort)0u);
            m.WriteU16(c.S0 + 1596u, (ushort)0u);
            c.S1 = c.S1 + 1u;
            c.V0 = (uint)((int)c.S1 < 10 ? 1 : 0);
            if (c.V0 == 0) break;
            c.S0 = c.S0 + 2u;
        }
        // S0 is reloaded from the frame right after this, so the step has no effect on the caller.
        c.S0 = c.S0 + 2u;
        c.RA = m.ReadU32(c.SP + 156u);
        c.S2 = m.ReadU32(c.SP + 152u);
        c.S1 = m.ReadU32(c.SP + 148u);
        c.S0 = m.ReadU32(c.SP + 144u);
        c.SP = c.SP + 160u;
    }

    /// <summary>
    /// Advances the per-slot offsets that func_801083A4 zeroes. It queries func_8007FB10 and
    /// func_80072A28 with id 0 and turns the change in two halfwords since the previous call into
    /// half-deltas. It applies these to the ten offset pairs, eases each pair toward zero, and
    /// passes each to func_8006EDC8 with ids 28 to 37.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80108418_NIG_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148566040u);
        c.SP = c.SP - 200u;
        m.WriteU32(c.SP + 184u, c.S6);
        c.S6 = c.A0;
        c.A1 = c.SP + 24u;
        c.A2 = 0u;
        m.WriteU32(c.SP + 188u, c.S7);
        // S7 and T0 point at the first elements of the halfword arrays at +1576 and +1596. T0 is
        // also kept at SP+152 because T0 is reused as scratch inside the loop.
        c.S7 = c.S6 + 1576u;
        c.T0 = c.S6 + 1596u;
        m.WriteU32(c.SP + 196u, c.RA);
        m.WriteU32(c.SP + 192u, c.FP);
        m.WriteU32(c.SP + 180u, c.S5);
        m.WriteU32(c.SP + 176u, c.S4);
        m.WriteU32(c.SP + 172u, c.S3);
        m.WriteU32(c.SP + 168u, c.S2);
        m.WriteU32(c.SP + 164u, c.S1);
        m.WriteU32(c.SP + 160u, c.S0);
        // Previous values of the two halfwords, saved before they are overwritten below.
        c.S0 = (uint)m.ReadU16(c.S6 + 1616u);
        c.S1 = (uint)m.ReadU16(c.S6 + 1618u);
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 152u, c.T0);
        c.RA = 2148566132u;
        func_8007FB10(c, m);
        c.A0 = c.S6;
        c.A1 = c.SP + 24u;
        c.A2 = 0u;
        c.RA = 2148566148u;
        func_80072A28(c, m);
        c.S3 = 0u;
        c.S5 = c.S3;
        c.S4 = c.S7;
        c.S2 = m.ReadU32(c.SP + 152u);
        // SP+38 and SP+40 are offsets 14 and 16 of the buffer func_80072A28 filled at SP+24. FP =
        // (new - old) >> 1, with both values sign-extended from 16 bits; old 100 and new 106 give
        // FP = 3 and a stored negation of -3. The arithmetic shift rounds toward minus infinity,
        // so a delta of -5 gives -3.
        c.V0 = (uint)(short)m.ReadU16(c.SP + 38u);
        c.V1 = (uint)m.ReadU16(c.SP + 38u);
        c.S0 = c.S0 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        c.V0 = c.V0 - c.S0;
        c.FP = (uint)((int)c.V0 >> 1);
        c.T0 = 0u - c.FP;
        c.S1 = c.S1 << 16;
        c.V0 = (uint)(short)m.ReadU16(c.SP + 40u);
        c.S1 = (uint)((int)c.S1 >> 16);
        m.WriteU32(c.SP + 156u, c.T0);
        // The new readings replace the stored ones, so the next call measures only the change
        // since this one.
        m.WriteU16(c.S6 + 1616u, (ushort)c.V1);
        c.V0 = c.V0 - c.S1;
        // S0 is the second half-delta, computed the same way, and S1 is its negation.
        c.S0 = (uint)((int)c.V0 >> 1);
        c.V0 = (uint)m.ReadU16(c.SP + 40u);
        c.S1 = 0u - c.S0;
        m.WriteU16(c.S6 + 1618u, (ushort)c.V0);
        do
        {
            // Slot 0 is reset to the negated half-deltas. Slots 1 to 9 keep their value and
            // accumulate the negated half-delta on top of it.
            if (c.S3 == 0)
            {
                c.T0 = (uint)m.ReadU16(c.SP + 156u);
                m.WriteU16(c.S7, (ushort)c.T0);
                c.T0 = m.ReadU32(c.SP + 152u);
                m.WriteU16(c.T0, (ushort)c.S1);
            }
            else
            {
                c.V0 = (uint)m.ReadU16(c.S4);
                c.V0 = c.V0 - c.FP;
                m.WriteU16(c.S4, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S2);
                c.V0 = c.V0 - c.S0;
                m.WriteU16(c.S2, (ushort)c.V0);
            }
            // Each value moves 2 toward zero: a positive value loses 2, then a result below zero
            // gets 2 back. Traced: 5 becomes 3, 1 goes to -1 and back to 1, -3 becomes -1, -1
            // becomes 1 and 0 stays 0. Odd values therefore settle at 1 and even values at 0.
            c.V0 = (uint)(short)m.ReadU16(c.S2);
            c.V1 = (uint)m.ReadU16(c.S2);
            c.V0 = c.V1 - 2u;
            if ((int)(short)c.V1 > 0)
            {
                m.WriteU16(c.S2, (ushort)c.V0);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S2);
            c.V1 = (uint)m.ReadU16(c.S2);
            c.A3 = c.S5 + c.S7;
            if ((int)c.V0 < 0)
            {
                c.V0 = c.V1 + 2u;
                m.WriteU16(c.S2, (ushort)c.V0);
            }
            // The same easing is applied to this slot's +1576 element, addressed as S7 plus the
            // byte offset in S5.
            c.V0 = (uint)(short)m.ReadU16(c.A3);
            c.V1 = (uint)m.ReadU16(c.A3);
            c.V0 = c.V1 - 2u;
            if ((int)(short)c.V1 > 0)
            {
                m.WriteU16(c.A3, (ushort)c.V0);
            }
            c.V0 = (uint)(short)m.ReadU16(c.A3);
            c.V1 = (uint)m.ReadU16(c.A3);
            c.A0 = c.S6;
            if ((int)c.V0 < 0)
            {
                c.V0 = c.V1 + 2u;
                m.WriteU16(c.A3, (ushort)c.V0);
            }
            // The eased pair goes to offsets 14 and 16 of the SP+88 buffer, with 0 at offset 18;
            // ptr_80107F74 sets these same offsets before its func_8006EDC8 call. A2 is taken as
            // slot+28 before S3 is incremented.
            c.A1 = c.SP + 88u;
            c.A2 = c.S3 + 28u;
            c.S5 = c.S5 + 2u;
            c.S4 = c.S4 + 2u;
            c.V0 = (uint)m.ReadU16(c.A3);
            c.S3 = c.S3 + 1u;
            m.WriteU16(c.SP + 102u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S2);
            c.S2 = c.S2 + 2u;
            m.WriteU16(c.SP + 106u, (ushort)0u);
            m.WriteU16(c.SP + 104u, (ushort)c.V0);
            c.RA = 2148566432u;
            func_8006EDC8(c, m);
            // Ten iterations cover slots 0 through 9, and the pointers S2, S4 and S5 advance by 2
            // bytes each pass.
            c.V0 = (uint)((int)c.S3 < 10 ? 1 : 0);
        } while (c.V0 != 0);
        c.RA = m.ReadU32(c.SP + 196u);
        c.FP = m.ReadU32(c.SP + 192u);
        c.S7 = m.ReadU32(c.SP + 188u);
        c.S6 = m.ReadU32(c.SP + 184u);
        c.S5 = m.ReadU32(c.SP + 180u);
        c.S4 = m.ReadU32(c.SP + 176u);
        c.S3 = m.ReadU32(c.SP + 172u);
        c.S2 = m.ReadU32(c.SP + 168u);
        c.S1 = m.ReadU32(c.SP + 164u);
        c.S0 = m.ReadU32(c.SP + 160u);
        c.SP = c.SP + 200u;
    }

    /// <summary>
    /// Swaps A0 and A1 and forwards to func_8001FFA8; whatever that call leaves in the registers is
    /// what the caller sees.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_801085DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148566492u);
        c.SP = c.SP - 24u;
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A1 = c.V0;
        c.RA = 2148566516u;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// A0 is a record (S1) and A1 a slot index (S3). The index selects a 160-byte entry (S3*5
    /// &lt;&lt; 5) at 2148335616+22432 and a 320-byte block (S3*5 &lt;&lt; 6) at 2148335616+23072;
    /// index 2 gives offsets 320 and 640.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80108604(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148566532u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        c.V0 = c.S3 << 2;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.V0 + c.S3;
        c.V1 = c.S2 << 5;
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 22432u;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        // func_8007D050 gets the record's word at +52, and its signed result picks the branch:
        // below 16 runs the incremental update, 16 or more runs the reset.
        c.A0 = m.ReadU32(c.S1 + 52u);
        c.S0 = c.V1 + c.V0;
        c.RA = 2148566596u;
        func_8007D050(c, m);
        c.V0 = (uint)((int)c.V0 < 16 ? 1 : 0);
        if (c.V0 != 0)
        {
            // Both branches give the entry 0 at offset 0, 1 through 14 in fourteen word fields, 10
            // at offsets 56 and 60, and 13 at 80 and 84. They differ only at offsets 112 to 144.
            c.A1 = c.S0;
            c.A0 = c.S1;
            c.V0 = 1u;
            m.WriteU32(c.A1 + 4u, c.V0);
            c.V0 = 2u;
            m.WriteU32(c.A1 + 8u, c.V0);
            c.V0 = 3u;
            m.WriteU32(c.A1 + 12u, c.V0);
            c.V0 = 4u;
            m.WriteU32(c.A1 + 24u, c.V0);
            c.V0 = 5u;
            m.WriteU32(c.A1 + 28u, c.V0);
            c.V0 = 6u;
            m.WriteU32(c.A1 + 32u, c.V0);
            c.V0 = 7u;
            m.WriteU32(c.A1 + 44u, c.V0);
            c.V0 = 8u;
            m.WriteU32(c.A1 + 48u, c.V0);
            c.V0 = 9u;
            c.A2 = 10u;
            m.WriteU32(c.A1 + 52u, c.V0);
            c.V0 = 11u;
            m.WriteU32(c.A1 + 72u, c.V0);
            c.V0 = 12u;
            c.V1 = 13u;
            m.WriteU32(c.A1 + 76u, c.V0);
            c.V0 = 14u;
            m.WriteU32(c.A1 + 96u, c.V0);
            // Below 16, the nine words from 112 to 144 are set to -1. The other branch stores 15
            // through 23 there, the same numbers ptr_80107F74 uses for its table.
            c.V0 = uint.MaxValue;
            m.WriteU32(c.A1 + 112u, c.V0);
            m.WriteU32(c.A1 + 116u, c.V0);
            m.WriteU32(c.A1 + 120u, c.V0);
            m.WriteU32(c.A1 + 124u, c.V0);
            m.WriteU32(c.A1 + 128u, c.V0);
            m.WriteU32(c.A1 + 132u, c.V0);
            m.WriteU32(c.A1 + 136u, c.V0);
            m.WriteU32(c.A1 + 140u, c.V0);
            m.WriteU32(c.A1 + 144u, c.V0);
            c.V0 = c.S2 << 6;
            c.A3 = 2148335616u;
            c.A3 = c.A3 + 23072u;
            m.WriteU32(c.A1, 0u);
            m.WriteU32(c.A1 + 60u, c.A2);
            m.WriteU32(c.A1 + 84u, c.V1);
            m.WriteU32(c.A1 + 80u, c.V1);
            m.WriteU32(c.A1 + 56u, c.A2);
            // func_80074550 receives the record, the entry, the record's signed halfword at +1088
            // and the 320-byte block.
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 1088u);
            c.A3 = c.V0 + c.A3;
            c.RA = 2148566800u;
            func_80074550(c, m);
            c.A0 = c.S1;
            c.A1 = c.S3;
            c.RA = 2148566812u;
            // The dispatcher number matches the one func_80108418_NIG_rel1 passes to
            // CallRing.Enter, so this runs that update with A0 = record and A1 = slot index.
            Dispatcher.Call(c, m, 2148566040u);
        }
        else
        {
            c.A1 = c.S0;
            c.A0 = c.S1;
            c.V0 = 1u;
            m.WriteU32(c.A1 + 4u, c.V0);
            c.V0 = 2u;
            m.WriteU32(c.A1 + 8u, c.V0);
            c.V0 = 3u;
            m.WriteU32(c.A1 + 12u, c.V0);
            c.V0 = 4u;
            m.WriteU32(c.A1 + 24u, c.V0);
            c.V0 = 5u;
            m.WriteU32(c.A1 + 28u, c.V0);
            c.V0 = 6u;
            m.WriteU32(c.A1 + 32u, c.V0);
            c.V0 = 7u;
            m.WriteU32(c.A1 + 44u, c.V0);
            c.V0 = 8u;
            m.WriteU32(c.A1 + 48u, c.V0);
            c.V0 = 9u;
            c.A2 = 10u;
            m.WriteU32(c.A1 + 52u, c.V0);
            c.V0 = 11u;
            m.WriteU32(c.A1 + 72u, c.V0);
            c.V0 = 12u;
            c.V1 = 13u;
            m.WriteU32(c.A1 + 76u, c.V0);
            c.V0 = 14u;
            m.WriteU32(c.A1 + 96u, c.V0);
            c.V0 = 15u;
            m.WriteU32(c.A1 + 112u, c.V0);
            c.V0 = 16u;
            m.WriteU32(c.A1 + 116u, c.V0);
            c.V0 = 17u;
            m.WriteU32(c.A1 + 120u, c.V0);
            c.V0 = 18u;
            m.WriteU32(c.A1 + 124u, c.V0);
            c.V0 = 19u;
            m.WriteU32(c.A1 + 128u, c.V0);
            c.V0 = 20u;
            m.WriteU32(c.A1 + 132u, c.V0);
            c.V0 = 21u;
            m.WriteU32(c.A1 + 136u, c.V0);
            c.V0 = 22u;
            m.WriteU32(c.A1 + 140u, c.V0);
            c.V0 = 23u;
            m.WriteU32(c.A1 + 144u, c.V0);
            c.V0 = c.S2 << 6;
            c.A3 = 2148335616u;
            c.A3 = c.A3 + 23072u;
            m.WriteU32(c.A1, 0u);
            m.WriteU32(c.A1 + 60u, c.A2);
            m.WriteU32(c.A1 + 84u, c.V1);
            m.WriteU32(c.A1 + 80u, c.V1);
            m.WriteU32(c.A1 + 56u, c.A2);
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 1088u);
            c.A3 = c.V0 + c.A3;
            c.RA = 2148567044u;
            func_80074550(c, m);
            c.A0 = c.S1;
            c.RA = 2148567052u;
            // The 16-or-more branch zeroes the ten offset pairs and the stored halfwords through
            // func_801083A4 instead of easing them.
            func_801083A4(c, m);
        }
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Forwards A0 and A1 unchanged to func_80108604, saving only RA across the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80108828_NIG_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148567080u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 2148567096u;
        func_80108604(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
