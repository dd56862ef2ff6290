/*
 * Sets up and steps a rotating effect using the libgte calls RotMatrixY, RotMatrixYXZ,
 * SetRotMatrix and ApplyRotMatrix. func_8005F498 passes its three arguments to func_8005F1DC,
 * which claims a 64-byte slot whose handler is ptr_8005F2B8. It then calls func_8005ED54 three
 * times with angle-sized values and finishes with the fixed calls in func_8005F378. func_8005EE04
 * separately walks four 36-byte records, builds three rotated copies of a four-point shape for
 * each active one and steps that record's timer until the record clears itself. The halfword at
 * GP+1516 is shared state: it selects the output routine in func_8005EE04 and is zeroed whenever a
 * record expires.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Record layout as used here: +0 active word, +4/+8/+12 translation added to each point, +16
    /// angle vector for RotMatrixYXZ, +24 timer, +28 Y angle, +32 direction flag (signed halfword).
    /// Records whose first word is zero are skipped, but the pointer still advances past them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005EE04(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005EE04u);
        // 280-byte frame: ten saved registers at +240..+276, a point buffer at +16, a twelve-word
        // value block at +64, a matrix at +112, a short-vector list at +144, two base vectors at
        // +176 and +184, a long result at +192, and loop state at +208..+232.
        c.SP = c.SP - 280u;
        c.V0 = 0x800B0000u;
        c.A0 = c.SP + 184u;
        c.A1 = (uint)0;
        m.WriteU32(c.SP + 276u, c.RA);
        m.WriteU32(c.SP + 272u, c.FP);
        m.WriteU32(c.SP + 268u, c.S7);
        m.WriteU32(c.SP + 264u, c.S6);
        m.WriteU32(c.SP + 260u, c.S5);
        m.WriteU32(c.SP + 256u, c.S4);
        m.WriteU32(c.SP + 252u, c.S3);
        m.WriteU32(c.SP + 248u, c.S2);
        m.WriteU32(c.SP + 244u, c.S1);
        m.WriteU32(c.SP + 240u, c.S0);
        c.T3 = c.V0 - 22100u;
        // Unaligned left/right word pairs copy the 8 bytes at 0x800B0000-22100 into the local
        // short vector at SP+176, the first base vector rotated below.
        c.T0 = m.ReadWordLeft(c.T0, c.T3 + 3u);
        c.T0 = m.ReadWordRight(c.T0, c.T3);
        c.T1 = m.ReadWordLeft(c.T1, c.T3 + 7u);
        c.T1 = m.ReadWordRight(c.T1, c.T3 + 4u);
        m.WriteWordLeft(c.SP + 179u, c.T0);
        m.WriteWordRight(c.SP + 176u, c.T0);
        m.WriteWordLeft(c.SP + 183u, c.T1);
        m.WriteWordRight(c.SP + 180u, c.T1);
        // Zeroes the second base vector at SP+184; only its third halfword is filled later, from
        // the record's timer.
        c.A2 = 8u;
        c.RA = 0x8005EE68u;
        memset(c, m);
        c.V0 = 0x800E0000u;
        c.V0 = c.V0 - 3968u;
        c.S1 = c.SP + 112u;
        c.T0 = c.SP + 176u;
        // S0 points at the record's +24 timer word, so the other fields are reached at small
        // offsets from it; SP+220 holds the record start and SP+208 the record index 0..3.
        c.S0 = c.V0 + 24u;
        m.WriteU32(c.SP + 220u, c.V0);
        m.WriteU32(c.SP + 208u, (uint)0);
        m.WriteU32(c.SP + 224u, c.T0);
        while (true)
        {
            c.T1 = m.ReadU32(c.SP + 220u);
            c.V0 = m.ReadU32(c.T1);
            if (c.V0 != 0u)
            {
                c.T2 = m.ReadU32(c.S0 + 4u);
                // A nonzero flag at +32 gives the fixed value 255; otherwise the value falls as
                // the timer rises: (2048 - timer) >> 4, e.g. timer 0 gives 128 and timer 256 gives
                // 112.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 8u);
                if (c.V0 != 0u)
                {
                    m.WriteU32(c.SP + 216u, c.T2);
                    c.V1 = 255u;
                }
                else
                {
                    m.WriteU32(c.SP + 216u, c.T2);
                    c.V1 = m.ReadU32(c.S0);
                    c.V0 = 2048u;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = (uint)((int)c.V0 >> 4);
                }
                // Caps the value at 255; in the timer path this only happens when the timer is at
                // or below -2048.
                c.V0 = (uint)((int)c.V1 < 256 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    // FP points to the long result vector at SP+192 that every ApplyRotMatrix call
                    // in this routine writes.
                    c.FP = c.SP + 192u;
                }
                else
                {
                    c.FP = c.SP + 192u;
                    c.V1 = 255u;
                }
                c.T3 = c.SP + 184u;
                c.T0 = c.SP + 144u;
                // SP+212 counts the three copies; SP+228 and SP+232 keep pointers to the second
                // base vector and to the four-entry short vector list at SP+144.
                m.WriteU32(c.SP + 212u, (uint)0);
                m.WriteU32(c.SP + 228u, c.T3);
                m.WriteU32(c.SP + 232u, c.T0);
                // Fills the twelve-word block at SP+64 with the value, three zeros, the value
                // again and three zeros; it is the second argument to the output routine for every
                // copy.
                m.WriteU32(c.SP + 64u, c.V1);
                m.WriteU32(c.SP + 68u, c.V1);
                m.WriteU32(c.SP + 72u, c.V1);
                m.WriteU32(c.SP + 76u, (uint)0);
                m.WriteU32(c.SP + 80u, (uint)0);
                m.WriteU32(c.SP + 84u, (uint)0);
                m.WriteU32(c.SP + 88u, c.V1);
                m.WriteU32(c.SP + 92u, c.V1);
                m.WriteU32(c.SP + 96u, c.V1);
                m.WriteU32(c.SP + 100u, (uint)0);
                m.WriteU32(c.SP + 104u, (uint)0);
                m.WriteU32(c.SP + 108u, (uint)0);
                while (true)
                {
                    // Each pass rebuilds the matrix from scratch: 32 bytes at SP+112 are zeroed,
                    // then the three diagonal halfwords are set to 4096, the fixed-point 1.0
                    // identity that RotMatrixY then rotates.
                    c.A0 = c.S1;
                    c.A1 = (uint)0;
                    c.A2 = 32u;
                    c.S6 = c.A1;
                    c.S5 = 0x8u;
                    c.S4 = 0x4u;
                    c.S7 = c.SP + 16u;
                    // Copies the low halfword of the timer into the third component of the second
                    // base vector, so that vector follows the timer each pass.
                    c.V0 = (uint)m.ReadU16(c.S0);
                    c.S2 = m.ReadU32(c.SP + 232u);
                    c.S3 = c.S7;
                    m.WriteU16(c.SP + 188u, (ushort)c.V0);
                    c.RA = 0x8005EF50u;
                    memset(c, m);
                    c.A1 = c.S1;
                    c.T2 = 4096u;
                    c.T3 = c.T2;
                    c.T1 = m.ReadU32(c.SP + 216u);
                    c.T0 = c.T2;
                    m.WriteU16(c.SP + 112u, (ushort)c.T2);
                    m.WriteU16(c.SP + 120u, (ushort)c.T3);
                    m.WriteU16(c.SP + 128u, (ushort)c.T0);
                    // Rotates about Y by the local angle minus 32, masked to 0..4095, where 4096
                    // is a full turn for these GTE calls.
                    c.A0 = c.T1 - 32u;
                    c.A0 = c.A0 & 4095u;
                    c.RA = 0x8005EF7Cu;
                    RotMatrixY(c, m);
                    c.A0 = c.S1;
                    c.RA = 0x8005EF84u;
                    SetRotMatrix(c, m);
                    // Rotates the first base vector into SP+192 and keeps its low halfwords as
                    // list entry 0 at SP+144, then does the same for the second base vector into
                    // entry 1 at SP+152.
                    c.A0 = m.ReadU32(c.SP + 224u);
                    c.A1 = c.FP;
                    c.RA = 0x8005EF90u;
                    ApplyRotMatrix(c, m);
                    c.A0 = m.ReadU32(c.SP + 228u);
                    c.V0 = (uint)m.ReadU16(c.SP + 192u);
                    c.V1 = (uint)m.ReadU16(c.SP + 196u);
                    c.A2 = (uint)m.ReadU16(c.SP + 200u);
                    c.A1 = c.FP;
                    m.WriteU16(c.SP + 144u, (ushort)c.V0);
                    m.WriteU16(c.SP + 146u, (ushort)c.V1);
                    m.WriteU16(c.SP + 148u, (ushort)c.A2);
                    c.RA = 0x8005EFB4u;
                    ApplyRotMatrix(c, m);
                    c.A0 = c.S1;
                    c.A1 = (uint)0;
                    c.V0 = (uint)m.ReadU16(c.SP + 192u);
                    c.V1 = (uint)m.ReadU16(c.SP + 196u);
                    c.A3 = (uint)m.ReadU16(c.SP + 200u);
                    c.A2 = 32u;
                    m.WriteU16(c.SP + 152u, (ushort)c.V0);
                    m.WriteU16(c.SP + 154u, (ushort)c.V1);
                    m.WriteU16(c.SP + 156u, (ushort)c.A3);
                    c.RA = 0x8005EFDCu;
                    memset(c, m);
                    c.A1 = c.S1;
                    c.T2 = 4096u;
                    c.T3 = c.T2;
                    c.T1 = m.ReadU32(c.SP + 216u);
                    c.T0 = c.T2;
                    m.WriteU16(c.SP + 112u, (ushort)c.T2);
                    m.WriteU16(c.SP + 120u, (ushort)c.T3);
                    m.WriteU16(c.SP + 128u, (ushort)c.T0);
                    // Repeats with the angle plus 32, giving entries 2 and 3 at SP+160 and SP+168,
                    // so the list holds two pairs 64 angle units apart.
                    c.A0 = c.T1 + 32u;
                    c.A0 = c.A0 & 4095u;
                    c.RA = 0x8005F008u;
                    RotMatrixY(c, m);
                    c.A0 = c.S1;
                    c.RA = 0x8005F010u;
                    SetRotMatrix(c, m);
                    c.A0 = m.ReadU32(c.SP + 224u);
                    c.A1 = c.FP;
                    c.RA = 0x8005F01Cu;
                    ApplyRotMatrix(c, m);
                    c.A0 = m.ReadU32(c.SP + 228u);
                    c.V0 = (uint)m.ReadU16(c.SP + 192u);
                    c.V1 = (uint)m.ReadU16(c.SP + 196u);
                    c.A2 = (uint)m.ReadU16(c.SP + 200u);
                    c.A1 = c.FP;
                    m.WriteU16(c.SP + 160u, (ushort)c.V0);
                    m.WriteU16(c.SP + 162u, (ushort)c.V1);
                    m.WriteU16(c.SP + 164u, (ushort)c.A2);
                    c.RA = 0x8005F040u;
                    ApplyRotMatrix(c, m);
                    c.A1 = c.S1;
                    c.T1 = m.ReadU32(c.SP + 220u);
                    c.V0 = (uint)m.ReadU16(c.SP + 192u);
                    c.V1 = (uint)m.ReadU16(c.SP + 196u);
                    c.A2 = (uint)m.ReadU16(c.SP + 200u);
                    // Replaces the working matrix with the rotation from the record's angle vector
                    // at +16; the point loop below applies it to each list entry.
                    c.A0 = c.T1 + 16u;
                    m.WriteU16(c.SP + 168u, (ushort)c.V0);
                    m.WriteU16(c.SP + 170u, (ushort)c.V1);
                    m.WriteU16(c.SP + 172u, (ushort)c.A2);
                    c.RA = 0x8005F068u;
                    RotMatrixYXZ(c, m);
                    c.A0 = c.S1;
                    c.RA = 0x8005F070u;
                    SetRotMatrix(c, m);
                    // Four passes: rotates list entry S6 (8-byte stride through S2) and adds the
                    // record translation, writing three words per point at SP+16, +28, +40 and
                    // +52; S3 steps the first word while S4 and S5 step the other two by 12.
                    while (true)
                    {
                        c.A0 = c.S2;
                        c.A1 = c.SP + 192u;
                        c.RA = 0x8005F07Cu;
                        ApplyRotMatrix(c, m);
                        c.A1 = c.S7 + c.S5;
                        c.S5 = c.S5 + 12u;
                        c.A0 = c.S7 + c.S4;
                        c.S4 = c.S4 + 12u;
                        c.V0 = m.ReadU32(c.S0 - 20u);
                        c.V1 = m.ReadU32(c.SP + 192u);
                        c.S2 = c.S2 + 8u;
                        c.V0 = c.V0 + c.V1;
                        m.WriteU32(c.S3, c.V0);
                        c.V0 = m.ReadU32(c.S0 - 16u);
                        c.V1 = m.ReadU32(c.SP + 196u);
                        c.S6 = c.S6 + 1u;
                        c.V0 = c.V0 + c.V1;
                        m.WriteU32(c.A0, c.V0);
                        c.V0 = m.ReadU32(c.S0 - 12u);
                        c.V1 = m.ReadU32(c.SP + 200u);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU32(c.A1, c.V0);
                        c.V0 = (uint)((int)c.S6 < 4 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        c.S3 = c.S3 + 12u;
                    }
                    c.S3 = c.S3 + 12u;
                    // The shared halfword at GP+1516 picks the output routine; both get the point
                    // buffer and the value block, the second also a count of 3.
                    c.V0 = (uint)(short)m.ReadU16(c.GP + 1516u);
                    if (c.V0 == 0u)
                    {
                        c.A0 = c.SP + 16u;
                        c.A1 = c.SP + 64u;
                        c.RA = 0x8005F100u;
                        func_8006D674(c, m);
                    }
                    else
                    {
                        c.A0 = c.SP + 16u;
                        c.A1 = c.SP + 64u;
                        c.A2 = 3u;
                        c.RA = 0x8005F0F0u;
                        func_8006D9F4(c, m);
                    }
                    c.T2 = m.ReadU32(c.SP + 216u);
                    c.T3 = m.ReadU32(c.SP + 212u);
                    // Adds 1365 to the local angle only, so the three copies sit about a third of
                    // a turn apart (3 * 1365 = 4095); the record's own angle is changed below.
                    c.T2 = c.T2 + 1365u;
                    c.T3 = c.T3 + 1u;
                    c.V0 = (uint)((int)c.T3 < 3 ? 1 : 0);
                    m.WriteU32(c.SP + 216u, c.T2);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    m.WriteU32(c.SP + 212u, c.T3);
                }
                m.WriteU32(c.SP + 212u, c.T3);
                // Flag clear: angle +64 and timer +256 per call, so a timer starting at 0 passes
                // 2048 on the ninth call (2304) and the record is freed by zeroing its first word
                // and the GP+1516 halfword.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 8u);
                if (c.V0 == 0u)
                {
                    c.V0 = m.ReadU32(c.S0 + 4u);
                    c.V1 = m.ReadU32(c.S0);
                    c.V0 = c.V0 + 64u;
                    c.V1 = c.V1 + 256u;
                    m.WriteU32(c.S0, c.V1);
                    c.V1 = (uint)((int)c.V1 < 2049 ? 1 : 0);
                    if (c.V1 != 0u)
                    {
                        m.WriteU32(c.S0 + 4u, c.V0);
                    }
                    else
                    {
                        m.WriteU32(c.S0 + 4u, c.V0);
                        c.T0 = m.ReadU32(c.SP + 220u);
                        m.WriteU32(c.T0, (uint)0);
                        m.WriteU16(c.GP + 1516u, (ushort)0);
                    }
                }
                else
                {
                    // Flag set: angle -64 and timer -256; the record is freed once the timer goes
                    // negative, e.g. from 512 on the third call (256, 0, -256).
                    c.V0 = m.ReadU32(c.S0 + 4u);
                    c.V1 = m.ReadU32(c.S0);
                    c.V0 = c.V0 - 64u;
                    c.V1 = c.V1 - 256u;
                    m.WriteU32(c.S0 + 4u, c.V0);
                    if ((int)c.V1 >= 0)
                    {
                        m.WriteU32(c.S0, c.V1);
                    }
                    else
                    {
                        m.WriteU32(c.S0, c.V1);
                        c.T1 = m.ReadU32(c.SP + 220u);
                        m.WriteU32(c.T1, (uint)0);
                        m.WriteU16(c.GP + 1516u, (ushort)0);
                    }
                }
            }
            // Advances to the next 36-byte record whether or not the current one was active;
            // exactly four records are visited.
            c.S0 = c.S0 + 36u;
            c.T2 = m.ReadU32(c.SP + 220u);
            c.T3 = m.ReadU32(c.SP + 208u);
            c.T2 = c.T2 + 36u;
            c.T3 = c.T3 + 1u;
            c.V0 = (uint)((int)c.T3 < 4 ? 1 : 0);
            m.WriteU32(c.SP + 220u, c.T2);
            if (c.V0 == 0u)
            {
                break;
            }
            m.WriteU32(c.SP + 208u, c.T3);
        }
        m.WriteU32(c.SP + 208u, c.T3);
        // Restores the ten saved registers and releases the 280-byte frame.
        c.RA = m.ReadU32(c.SP + 276u);
        c.FP = m.ReadU32(c.SP + 272u);
        c.S7 = m.ReadU32(c.SP + 268u);
        c.S6 = m.ReadU32(c.SP + 264u);
        c.S5 = m.ReadU32(c.SP + 260u);
        c.S4 = m.ReadU32(c.SP + 256u);
        c.S3 = m.ReadU32(c.SP + 252u);
        c.S2 = m.ReadU32(c.SP + 248u);
        c.S1 = m.ReadU32(c.SP + 244u);
        c.S0 = m.ReadU32(c.SP + 240u);
        c.SP = c.SP + 280u;
    }
    /// <summary>
    /// Stores func_80043984's result at 0x800B0000-20056 and, unless it is -1, uses it as an index
    /// into 64-byte slots at 0x800B0000-3352. The slot gets a handler address, fixed starting
    /// fields and the caller's three arguments (low 16 bits) at +8/+10/+12, then is passed to
    /// func_8006D58C with 128, 128, 128 and finally to func_8006D400.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005F1DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005F1DCu);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x8005F204u;
        func_80043984(c, m);
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 20056u, c.S0);
        // -1 means no slot was obtained; nothing is initialised, but the -1 stays in the global
        // written above.
        if (c.S0 == c.V0)
        {
            c.V0 = 0x800B0000u;
        }
        else
        {
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            // Index times 64 plus the table base, e.g. index 2 gives base + 128.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 128u;
            // 0x80060000 - 3400 equals 0x8005F2B8, the address of ptr_8005F2B8, stored at slot+56;
            // that routine works on the +18..+24 fields set here.
            c.V0 = 0x80060000u;
            c.V0 = c.V0 - 3400u;
            m.WriteU32(c.S0 + 56u, c.V0);
            c.V0 = 28u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            c.RA = 0x8005F250u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            // +20 and +22 start at 4000 and the counter at +24 at 0; ptr_8005F2B8 takes 400 from
            // each and adds one to the counter per call, so both reach 0 when the counter reaches
            // 10. +30 holds -50 as a 16-bit value.
            c.V0 = 4000u;
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            m.WriteU16(c.A0 + 22u, (ushort)c.V0);
            c.V0 = 0xFFFFFFCEu;
            m.WriteU16(c.A0 + 32u, (ushort)0);
            m.WriteU16(c.A0 + 34u, (ushort)0);
            m.WriteU16(c.A0 + 36u, (ushort)0);
            m.WriteU16(c.A0 + 8u, (ushort)c.S1);
            m.WriteU16(c.A0 + 10u, (ushort)c.S2);
            m.WriteU16(c.A0 + 12u, (ushort)c.S3);
            m.WriteU16(c.A0 + 24u, (ushort)0);
            m.WriteU8(c.A0 + 4u, (byte)0);
            m.WriteU16(c.A0 + 14u, (ushort)0);
            m.WriteU16(c.A0 + 16u, (ushort)0);
            m.WriteU16(c.A0 + 18u, (ushort)0);
            m.WriteU16(c.A0 + 30u, (ushort)c.V0);
            c.RA = 0x8005F29Cu;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
    /// <summary>
    /// Takes a slot from func_8005F1DC in A0. While the counter at +24 is below 5 it writes 1 and 2
    /// to two globals and 255 - 51 * counter to a third; after that it writes 0 to the first. It
    /// then steps +18, +20, +22 and the counter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005F2B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005F2B8u);
        c.SP = c.SP - 24u;
        c.A1 = c.A0;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = (uint)(short)m.ReadU16(c.A1 + 24u);
        c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V0 = 1u;
            c.A0 = (uint)(short)m.ReadU16(c.A1 + 24u);
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 22288u, c.V0);
            c.V0 = 2u;
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 22276u, c.V0);
            // Forms 51 * counter with shifts: 3n, then 3n << 4 = 48n, summed to 51n; counter 0
            // gives 255 and counter 4 gives 51.
            c.V1 = c.A0 << 1;
            c.V1 = c.V1 + c.A0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 255u;
            c.V0 = c.V0 - c.V1;
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 22280u, c.V0);
        }
        else
        {
            c.V0 = 1u;
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 22288u, (uint)0);
        }
        c.V1 = (uint)m.ReadU16(c.A1 + 22u);
        c.V0 = (uint)m.ReadU16(c.A1 + 20u);
        c.V1 = c.V1 - 400u;
        m.WriteU16(c.A1 + 22u, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.A1 + 18u);
        c.V0 = c.V0 - 400u;
        m.WriteU16(c.A1 + 20u, (ushort)c.V0);
        // The incremented counter is sign-extended from 16 bits before the compare; from the
        // initial 0, the tenth call makes it 10 and hands the slot to func_80043B50, by which
        // point +20 and +22 are 0 and +18 has gained 1000.
        c.V0 = (uint)m.ReadU16(c.A1 + 24u);
        c.V1 = c.V1 + 100u;
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.A1 + 24u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
        if (c.V0 != 0u)
        {
            m.WriteU16(c.A1 + 18u, (ushort)c.V1);
        }
        else
        {
            m.WriteU16(c.A1 + 18u, (ushort)c.V1);
            c.A0 = c.A1;
            c.RA = 0x8005F368u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    /// <summary>
    /// Runs five fixed sequences: each takes a result from func_80023D28 with an id and 0, passes
    /// it to func_800680D0 with one value, to func_80067F80 with a second value given twice, then
    /// to func_80066E3C. The sets are 27 (80, 60), 3 (30, 70), 1 (20, 10), 21 (80, 0) and 26 (25,
    /// 0).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005F378(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005F378u);
        c.SP = c.SP - 24u;
        c.A0 = 27u;
        c.A1 = (uint)0;
        m.WriteU32(c.SP + 20u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x8005F390u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 80u;
        c.RA = 0x8005F3A0u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 60u;
        c.A2 = c.A1;
        c.RA = 0x8005F3B0u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8005F3B8u;
        func_80066E3C(c, m);
        c.A0 = 3u;
        c.A1 = (uint)0;
        c.RA = 0x8005F3C4u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 30u;
        c.RA = 0x8005F3D4u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 70u;
        c.A2 = c.A1;
        c.RA = 0x8005F3E4u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8005F3ECu;
        func_80066E3C(c, m);
        c.A0 = 1u;
        c.A1 = (uint)0;
        c.RA = 0x8005F3F8u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 20u;
        c.RA = 0x8005F408u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 10u;
        c.A2 = c.A1;
        c.RA = 0x8005F418u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8005F420u;
        func_80066E3C(c, m);
        c.A0 = 21u;
        c.A1 = (uint)0;
        c.RA = 0x8005F42Cu;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 80u;
        c.RA = 0x8005F43Cu;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = (uint)0;
        c.A2 = c.A1;
        c.RA = 0x8005F44Cu;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8005F454u;
        func_80066E3C(c, m);
        c.A0 = 26u;
        c.A1 = (uint)0;
        c.RA = 0x8005F460u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 25u;
        c.RA = 0x8005F470u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = (uint)0;
        c.A2 = c.A1;
        c.RA = 0x8005F480u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8005F488u;
        func_80066E3C(c, m);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    /// <summary>
    /// A0-A2 reach func_8005F1DC unchanged, because nothing writes them before that call; they are
    /// also kept in S3-S5 for the three func_8005ED54 calls, and func_8005F378 runs last.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005F498(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005F498u);
        c.SP = c.SP - 64u;
        m.WriteU32(c.SP + 44u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 48u, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 52u, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 60u, c.RA);
        m.WriteU32(c.SP + 56u, c.S6);
        m.WriteU32(c.SP + 40u, c.S2);
        m.WriteU32(c.SP + 36u, c.S1);
        m.WriteU32(c.SP + 32u, c.S0);
        c.RA = 0x8005F4CCu;
        func_8005F1DC(c, m);
        c.S2 = 0u;
        c.S6 = 1u;
        // Three passes; each takes three values from func_8003246C masked to 0..4095 and calls
        // func_8005ED54 with the saved arguments, the first value in A3 and the other two plus a
        // constant 1 as stack arguments at SP+16, +20 and +24.
        while (true)
        {
            c.S2 = c.S2 + 1u;
            c.RA = 0x8005F4DCu;
            func_8003246C(c, m);
            c.S1 = c.V0 & 4095u;
            c.RA = 0x8005F4E4u;
            func_8003246C(c, m);
            c.S0 = c.V0 & 4095u;
            c.RA = 0x8005F4ECu;
            func_8003246C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S4;
            c.A2 = c.S5;
            c.V0 = c.V0 & 4095u;
            c.A3 = c.S1;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.V0);
            m.WriteU32(c.SP + 24u, c.S6);
            c.RA = 0x8005F510u;
            func_8005ED54(c, m);
            c.V0 = (uint)((int)c.S2 < 3 ? 1 : 0);
            if (c.V0 != 0u)
            {
                continue;
            }
            break;
        }
        c.RA = 0x8005F524u;
        func_8005F378(c, m);
        c.RA = m.ReadU32(c.SP + 60u);
        c.S6 = m.ReadU32(c.SP + 56u);
        c.S5 = m.ReadU32(c.SP + 52u);
        c.S4 = m.ReadU32(c.SP + 48u);
        c.S3 = m.ReadU32(c.SP + 44u);
        c.S2 = m.ReadU32(c.SP + 40u);
        c.S1 = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP = c.SP + 64u;
    }
}
