/*
 * Drives paired entries, each a 40-byte control record and a 64-byte object, by moving the
 * object's signed 16-bit value at offset 16 toward a target. func_801D3C7C is the per-call
 * stepper. It waits out a countdown at record+0, then adds the step at record+4 until the value
 * reaches the target at record+28, can fire a one-shot action once the value passes record+8, and
 * calls func_801D3C4C when the record goes inactive. func_801D3EA0, func_801D3F7C, func_801D413C
 * and func_801D4330 arm records by writing step, target, threshold and payload fields and setting
 * record+32 to 1, and they call func_801D3C64 only for a record that was inactive. The last three
 * work on 16 pairs at fixed bases (2149580800 - 29552 for records, 2149580800 - 32560 for objects)
 * and call func_801D4480 with 19, 20 or 21 when their loop completes. The two small methods at the
 * end forward fixed arguments to func_80023C18.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // 2149399676
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D3C7C(CpuContext c, IMemory m)
    {
        // Advances one record/object pair by a single step. The caller passes the object in A0 and
        // its control record in A1. These are swapped into A2 and A0, so A0 still points at the
        // record for the func_801D3C4C call at the end. A1 becomes the trigger flag, set when the
        // one-shot threshold is crossed on this call.
        CallRing.Enter(2149399676u);
        c.SP = c.SP - 24u;
        c.A2 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 16u, c.RA);
        // A3 keeps the active flag as it was on entry; comparing it with the flag at the end
        // detects the call on which the record finishes.
        c.A3 = m.ReadU32(c.A0 + 32u);
        if (c.A3 == 0)
        {
            c.A1 = c.ZERO;
        }
        else
        {
            c.A1 = c.ZERO;
            // A positive countdown in word 0 is decremented and the value is left unmoved this
            // call; motion starts only once it is zero or below.
            c.V0 = m.ReadU32(c.A0 + 0u);
            if ((int)c.V0 > 0)
            {
                c.V0 = c.V0 - 1u;
                m.WriteU32(c.A0 + 0u, c.V0);
            }
            else
            {
                c.V0 = c.V0 - 1u;
                // Word 4 is the signed step. A positive step moves the value up toward the target
                // in word 28, a negative one moves it down, and a zero step deactivates the
                // record.
                c.V0 = m.ReadU32(c.A0 + 4u);
                if ((int)c.V0 > 0)
                {
                    // The value at object+16 is read as signed 16 bits; the step is added only
                    // while it is still below the target, and the sum is truncated to 16 bits.
                    c.V0 = (uint)(short)m.ReadU16(c.A2 + 16u);
                    c.V1 = m.ReadU32(c.A0 + 28u);
                    c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0;
                    c.V1 = (uint)m.ReadU16(c.A2 + 16u);
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)m.ReadU16(c.A0 + 4u);
                        c.V0 = c.V1 + c.V0;
                        m.WriteU16(c.A2 + 16u, (ushort)c.V0);
                    }

                    // When word 36 is nonzero, reaching or passing the threshold in word 8 sets
                    // the trigger flag; the same at-or-above test is used for negative steps.
                    c.V0 = m.ReadU32(c.A0 + 36u);
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.A2 + 16u);
                        c.V1 = m.ReadU32(c.A0 + 8u);
                        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0;
                        if (c.V0 == 0)
                        {
                            c.A1 = 1u;
                        }
                    }

                    // Overshoot is clamped to the target. Example: value 1008, step 144, target
                    // 1024: 1152 is written, then clamped back to 1024.
                    c.V1 = (uint)(short)m.ReadU16(c.A2 + 16u);
                    c.V0 = m.ReadU32(c.A0 + 28u);
                    c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0;
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)m.ReadU16(c.A0 + 28u);
                        m.WriteU16(c.A2 + 16u, (ushort)c.V0);
                    }
                }
                else if ((int)c.V0 < 0)
                {
                    // Mirror of the positive case: the negative step is added only while the value
                    // is above the target, and undershoot is clamped up to it. Example: 56 with
                    // step -144 and target 0 gives -88, clamped to 0.
                    c.V1 = (uint)(short)m.ReadU16(c.A2 + 16u);
                    c.V0 = m.ReadU32(c.A0 + 28u);
                    c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0;
                    c.V1 = (uint)m.ReadU16(c.A2 + 16u);
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)m.ReadU16(c.A0 + 4u);
                        c.V0 = c.V1 + c.V0;
                        m.WriteU16(c.A2 + 16u, (ushort)c.V0);
                    }

                    c.V0 = m.ReadU32(c.A0 + 36u);
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.A2 + 16u);
                        c.V1 = m.ReadU32(c.A0 + 8u);
                        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0;
                        if (c.V0 == 0)
                        {
                            c.A1 = 1u;
                        }
                    }

                    c.V0 = (uint)(short)m.ReadU16(c.A2 + 16u);
                    c.V1 = m.ReadU32(c.A0 + 28u);
                    c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0;
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)m.ReadU16(c.A0 + 28u);
                        m.WriteU16(c.A2 + 16u, (ushort)c.V0);
                    }
                }
                else
                {
                    m.WriteU32(c.A0 + 32u, c.ZERO);
                }
            }

            // Landing exactly on the target ends the motion by clearing word 32. This is also
            // checked during the countdown, so a record whose value already equals its target ends
            // without moving. The sign-extended value is compared with the full 32-bit target.
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 16u);
            c.V0 = m.ReadU32(c.A0 + 28u);
            if (c.V1 == c.V0)
            {
                m.WriteU32(c.A0 + 32u, c.ZERO);
            }
        }

        // Trigger actions run once, because word 36 is cleared here and later calls then cannot
        // set the flag again.
        if (c.A1 != c.ZERO)
        {
            c.V0 = m.ReadU32(c.A0 + 12u);
            // Only a positive word 12 is copied, as 16 bits, into object+2; zero or negative
            // leaves object+2 alone.
            if ((int)c.V0 <= 0)
            {
                m.WriteU32(c.A0 + 36u, c.ZERO);
            }
            else
            {
                m.WriteU32(c.A0 + 36u, c.ZERO);
                c.V0 = (uint)m.ReadU16(c.A0 + 12u);
                m.WriteU16(c.A2 + 2u, (ushort)c.V0);
            }

            // A non-negative word 16 is stored to object+48; -1 disables this write.
            c.V0 = m.ReadU32(c.A0 + 16u);
            if ((int)c.V0 >= 0)
            {
                m.WriteU32(c.A2 + 48u, c.V0);
            }

            // With word 20 set and the record armed as threshold 1024, target 2048, the motion is
            // re-aimed: start word 24 and the value jump to 3072 and the target becomes 4096. Any
            // other combination leaves the target unchanged.
            c.V0 = m.ReadU32(c.A0 + 20u);
            if (c.V0 == 0)
            {
                c.V0 = 1024u;
            }
            else
            {
                c.V0 = 1024u;
                c.V1 = m.ReadU32(c.A0 + 8u);
                if (c.V1 != c.V0)
                {
                    c.V0 = 2048u;
                }
                else
                {
                    c.V0 = 2048u;
                    c.V1 = m.ReadU32(c.A0 + 28u);
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 3072u;
                    }
                    else
                    {
                        c.V0 = 3072u;
                        m.WriteU32(c.A0 + 24u, c.V0);
                        c.V1 = (uint)m.ReadU16(c.A0 + 24u);
                        c.V0 = 4096u;
                        m.WriteU32(c.A0 + 28u, c.V0);
                        m.WriteU16(c.A2 + 16u, (ushort)c.V1);
                    }
                }
            }
        }

        // While the record is still active, a value of 4096 or more is folded back by 4096, e.g.
        // 4160 becomes 64; negative values are left as they are.
        c.V0 = m.ReadU32(c.A0 + 32u);
        if (c.V0 != c.ZERO)
        {
            c.V0 = (uint)(short)m.ReadU16(c.A2 + 16u);
            c.V1 = (uint)m.ReadU16(c.A2 + 16u);
            c.V0 = ((int)c.V0 < 4096) ? 1u : 0;
            if (c.V0 != 0)
            {
                c.V0 = c.V1 - 4096u;
            }
            else
            {
                c.V0 = c.V1 - 4096u;
                m.WriteU16(c.A2 + 16u, (ushort)c.V0);
            }
        }

        // func_801D3C4C runs only on the call where an active record became inactive, never for
        // one that was already inactive on entry.
        if (c.A3 != c.ZERO)
        {
            c.V0 = m.ReadU32(c.A0 + 32u);
            if (c.V0 == c.ZERO)
            {
                c.RA = 0x801D3E90u;
                func_801D3C4C(c, m);
            }
        }

        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }

    // 2149400224
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D3EA0(CpuContext c, IMemory m)
    {
        // Arms one record for a downward move. A0 points at a structure whose word 4 is the
        // control record and word 8 the object. The object's signed halfword at +52 picks a start
        // delay from a 16-entry table.
        CallRing.Enter(2149400224u);
        c.SP = c.SP - 88u;
        m.WriteU32(c.SP + 80u, c.RA);
        // Copies the 64-byte table (16 words) from its fixed address into the stack frame at
        // SP+16, 16 bytes per pass over four passes.
        c.V1 = c.SP + 16u;
        c.V0 = 2149384192u;
        c.V0 = c.V0 - 27964u;
        c.A1 = c.V0 + 64u;
        while (true)
        {
            c.T0 = m.ReadU32(c.V0 + 0u);
            c.T1 = m.ReadU32(c.V0 + 4u);
            c.T2 = m.ReadU32(c.V0 + 8u);
            c.T3 = m.ReadU32(c.V0 + 12u);
            m.WriteU32(c.V1 + 0u, c.T0);
            m.WriteU32(c.V1 + 4u, c.T1);
            m.WriteU32(c.V1 + 8u, c.T2);
            m.WriteU32(c.V1 + 12u, c.T3);
            c.V0 = c.V0 + 16u;
            if (c.V0 == c.A1)
            {
                break;
            }

            c.V1 = c.V1 + 16u;
        }

        c.V1 = c.V1 + 16u;
        c.V1 = m.ReadU32(c.A0 + 4u);
        c.A2 = m.ReadU32(c.A0 + 8u);
        c.A1 = c.V1;
        // Both the value at +16 and the index at +52 are read before the value is folded, and the
        // record's old active flag is kept in A3.
        c.V0 = (uint)(short)m.ReadU16(c.A2 + 16u);
        c.A0 = (uint)(short)m.ReadU16(c.A2 + 52u);
        c.A3 = m.ReadU32(c.A1 + 32u);
        c.V1 = (uint)m.ReadU16(c.A2 + 16u);
        c.V0 = ((int)c.V0 < 4096) ? 1u : 0;
        if (c.V0 != 0)
        {
            c.V0 = 1u;
        }
        else
        {
            c.V0 = 1u;
            c.V0 = c.V1 - 4096u;
            m.WriteU16(c.A2 + 16u, (ushort)c.V0);
            c.V0 = 1u;
        }

        m.WriteU32(c.A1 + 32u, c.V0);
        // The index is scaled by 4 into the local table copy; it has to lie in 0..15 to stay
        // inside the 64 copied bytes.
        c.V0 = c.A0 << 2;
        c.V0 = c.SP + c.V0;
        c.A0 = m.ReadU32(c.V0 + 16u);
        c.V1 = m.ReadU32(c.A1 + 32u);
        // 4294967152 is -144 as a signed word, so the value falls by 144 per call toward target 0,
        // with start word 24 set to 1024. Threshold, word 12 and word 16 are all -1 and word 36 is
        // 0, so no trigger action can fire.
        c.V0 = 4294967152u;
        m.WriteU32(c.A1 + 4u, c.V0);
        c.V0 = 1024u;
        m.WriteU32(c.A1 + 24u, c.V0);
        c.V0 = 4294967295u;
        m.WriteU32(c.A1 + 28u, c.ZERO);
        m.WriteU32(c.A1 + 36u, c.ZERO);
        m.WriteU32(c.A1 + 8u, c.V0);
        m.WriteU32(c.A1 + 12u, c.V0);
        m.WriteU32(c.A1 + 16u, c.V0);
        if (c.V1 == c.ZERO)
        {
            m.WriteU32(c.A1 + 0u, c.A0);
        }
        else
        {
            // Word 0 receives the table entry as the countdown. Example: an entry of 3 makes
            // func_801D3C7C wait three calls before the first step.
            m.WriteU32(c.A1 + 0u, c.A0);
            // func_801D3C64 is called with the record in A0 only when the record was inactive
            // before this call, so re-arming a moving record does not repeat it.
            if (c.A3 == c.ZERO)
            {
                c.A0 = c.A1;
                c.RA = 0x801D3F6Cu;
                func_801D3C64(c, m);
            }
        }

        c.RA = m.ReadU32(c.SP + 80u);
        c.SP = c.SP + 88u;
        return;
    }

    // 2149400444
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D3F7C(CpuContext c, IMemory m)
    {
        // Arms all 16 record/object pairs for an upward move with step 144 and no start delay,
        // using two 16-word tables copied onto the stack.
        CallRing.Enter(2149400444u);
        c.SP = c.SP - 168u;
        // The first table goes to SP+16. The second source starts 64 bytes later (27836 rather
        // than 27900 below the same base) and is copied to SP+80.
        c.V1 = c.SP + 16u;
        c.V0 = 2149384192u;
        c.V0 = c.V0 - 27900u;
        c.A0 = c.V0 + 64u;
        m.WriteU32(c.SP + 164u, c.RA);
        m.WriteU32(c.SP + 160u, c.S4);
        m.WriteU32(c.SP + 156u, c.S3);
        m.WriteU32(c.SP + 152u, c.S2);
        m.WriteU32(c.SP + 148u, c.S1);
        m.WriteU32(c.SP + 144u, c.S0);
        while (true)
        {
            c.A2 = m.ReadU32(c.V0 + 0u);
            c.A3 = m.ReadU32(c.V0 + 4u);
            c.T0 = m.ReadU32(c.V0 + 8u);
            c.T1 = m.ReadU32(c.V0 + 12u);
            m.WriteU32(c.V1 + 0u, c.A2);
            m.WriteU32(c.V1 + 4u, c.A3);
            m.WriteU32(c.V1 + 8u, c.T0);
            m.WriteU32(c.V1 + 12u, c.T1);
            c.V0 = c.V0 + 16u;
            if (c.V0 == c.A0)
            {
                break;
            }

            c.V1 = c.V1 + 16u;
        }

        c.V1 = c.V1 + 16u;
        c.V1 = c.SP + 80u;
        c.V0 = 2149384192u;
        c.V0 = c.V0 - 27836u;
        c.A0 = c.V0 + 64u;
        while (true)
        {
            c.A2 = m.ReadU32(c.V0 + 0u);
            c.A3 = m.ReadU32(c.V0 + 4u);
            c.T0 = m.ReadU32(c.V0 + 8u);
            c.T1 = m.ReadU32(c.V0 + 12u);
            m.WriteU32(c.V1 + 0u, c.A2);
            m.WriteU32(c.V1 + 4u, c.A3);
            m.WriteU32(c.V1 + 8u, c.T0);
            m.WriteU32(c.V1 + 12u, c.T1);
            c.V0 = c.V0 + 16u;
            if (c.V0 == c.A0)
            {
                break;
            }

            c.V1 = c.V1 + 16u;
        }

        c.V1 = c.V1 + 16u;
        // Searches downward from 18 for the first index whose func_801CFD9C(index + 3) returns
        // zero. Example: nonzero for arguments 21 and 20 and zero for 19 leaves S1 at 16.
        c.S1 = 18u;
        while (true)
        {
            c.A0 = c.S1 + 3u;
            c.RA = 0x801D401Cu;
            func_801CFD9C(c, m);
            if (c.V0 == 0)
            {
                c.S3 = c.ZERO;
                break;
            }

            c.S3 = c.ZERO;
            c.S1 = c.S1 - 1u;
        }

        c.S4 = 1u;
        c.V0 = 2149580800u;
        c.S0 = c.V0 - 29552u;
        c.V0 = 2149580800u;
        c.S2 = c.V0 - 32560u;
        // The found index overwrites entries 2 to 5 of the second table copy (SP+88 to SP+100), so
        // those four pairs get it as their word 16 payload.
        m.WriteU32(c.SP + 100u, c.S1);
        m.WriteU32(c.SP + 96u, c.S1);
        m.WriteU32(c.SP + 92u, c.S1);
        m.WriteU32(c.SP + 88u, c.S1);
        while (true)
        {
            // Each pass first folds the object's value below 4096 and keeps the record's old
            // active flag in A1.
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
            c.A1 = m.ReadU32(c.S0 + 32u);
            c.V1 = (uint)m.ReadU16(c.S2 + 16u);
            c.V0 = ((int)c.V0 < 4096) ? 1u : 0;
            if (c.V0 != 0)
            {
                c.A0 = c.S3 << 2;
            }
            else
            {
                c.A0 = c.S3 << 2;
                c.V0 = c.V1 - 4096u;
                m.WriteU16(c.S2 + 16u, (ushort)c.V0);
            }

            // The record starts from the current, already folded value with no countdown and a
            // step of +144.
            c.V0 = 144u;
            m.WriteU32(c.S0 + 32u, c.S4);
            m.WriteU32(c.S0 + 0u, c.ZERO);
            m.WriteU32(c.S0 + 4u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
            m.WriteU32(c.S0 + 24u, c.V0);
            // Entry S3 of the first table decides the arming. Any value other than -1 arms a
            // triggered move with target 2048, threshold 1024, trigger and retarget set, word 12
            // from the first table and word 16 from the second. From 0 the value passes 1024 at
            // 1152, jumps to 3072 and stops at 4096.
            c.V0 = c.SP + c.A0;
            c.V1 = m.ReadU32(c.V0 + 16u);
            c.V0 = 4294967295u;
            if (c.V1 != c.V0)
            {
                m.WriteU32(c.S0 + 12u, c.V1);
                c.V0 = 2048u;
                m.WriteU32(c.S0 + 28u, c.V0);
                c.V0 = 1024u;
                m.WriteU32(c.S0 + 8u, c.V0);
                c.V0 = c.SP + c.A0;
                m.WriteU32(c.S0 + 36u, c.S4);
                c.V0 = m.ReadU32(c.V0 + 80u);
                m.WriteU32(c.S0 + 20u, c.S4);
                m.WriteU32(c.S0 + 16u, c.V0);
            }
            else
            {
                // An entry of -1 means a plain rise to 1024 with every trigger field disabled.
                m.WriteU32(c.S0 + 12u, c.V1);
                c.V0 = 1024u;
                m.WriteU32(c.S0 + 28u, c.V0);
                m.WriteU32(c.S0 + 36u, c.ZERO);
                m.WriteU32(c.S0 + 8u, c.V1);
                m.WriteU32(c.S0 + 16u, c.V1);
                m.WriteU32(c.S0 + 20u, c.ZERO);
            }

            // As in func_801D3EA0, func_801D3C64 runs only for a record that was inactive before
            // this pass.
            c.V0 = m.ReadU32(c.S0 + 32u);
            if (c.V0 != c.ZERO)
            {
                if (c.A1 == c.ZERO)
                {
                    c.A0 = c.S0;
                    c.RA = 0x801D4100u;
                    func_801D3C64(c, m);
                }
            }

            // Records are 40 bytes apart and objects 64; the loop covers indices 0 to 15.
            c.S0 = c.S0 + 40u;
            c.S3 = c.S3 + 1u;
            c.V0 = ((int)c.S3 < 16) ? 1u : 0;
            if (c.V0 == 0)
            {
                break;
            }

            c.S2 = c.S2 + 64u;
        }

        c.S2 = c.S2 + 64u;
        c.A0 = 19u;
        c.RA = 0x801D411Cu;
        func_801D4480(c, m);
        c.RA = m.ReadU32(c.SP + 164u);
        c.S4 = m.ReadU32(c.SP + 160u);
        c.S3 = m.ReadU32(c.SP + 156u);
        c.S2 = m.ReadU32(c.SP + 152u);
        c.S1 = m.ReadU32(c.SP + 148u);
        c.S0 = m.ReadU32(c.SP + 144u);
        c.SP = c.SP + 168u;
        return;
    }

    // 2149400892
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D413C(CpuContext c, IMemory m)
    {
        // Arms up to 16 pairs for a step-288 upward move, taking each record's payload and delay
        // from the object's code at +2. A0 is a current index in 0..18 and A1 selects the delay
        // order.
        CallRing.Enter(2149400892u);
        c.SP = c.SP - 64u;
        m.WriteU32(c.SP + 24u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 36u, c.S3);
        c.S3 = c.S0;
        m.WriteU32(c.SP + 60u, c.RA);
        m.WriteU32(c.SP + 56u, c.FP);
        m.WriteU32(c.SP + 52u, c.S7);
        m.WriteU32(c.SP + 48u, c.S6);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 32u, c.S2);
        // Steps S3 backward cyclically (0 wraps to 18) until func_801CFD9C(S3 + 3) returns zero,
        // giving the previous usable index. Example: A0 = 0 first tries 18, i.e. argument 21.
        while (true)
        {
            if ((int)c.S3 <= 0)
            {
                c.S3 = 18u;
            }
            else
            {
                c.S3 = c.S3 - 1u;
            }

            c.A0 = c.S3 + 3u;
            c.RA = 0x801D4188u;
            func_801CFD9C(c, m);
            if (c.V0 == 0)
            {
                break;
            }

            c.S2 = c.S0;
        }

        c.S2 = c.S0;
        // The starting index is kept at SP+16 for the middle case of the switch below.
        m.WriteU32(c.SP + 16u, c.S2);
        c.V0 = ((int)c.S2 < 18) ? 1u : 0;
        // S2 then steps forward cyclically (18 wraps to 0) to the next index for which
        // func_801CFD9C returns zero.
        while (true)
        {
            if (c.V0 == 0)
            {
                c.S2 = 0u;
            }
            else
            {
                c.S2 = c.S2 + 1u;
            }

            c.A0 = c.S2 + 3u;
            c.RA = 0x801D41ACu;
            func_801CFD9C(c, m);
            if (c.V0 == 0)
            {
                break;
            }

            c.V0 = ((int)c.S2 < 18) ? 1u : 0;
        }

        c.V0 = ((int)c.S2 < 18) ? 1u : 0;
        c.V0 = 4096u;
        // Delays for the previous, current and next cases are 0, 4, 8 when A1 is 4096 and 8, 4, 0
        // otherwise, so the start order is reversed between the two.
        if (c.S1 != c.V0)
        {
            c.S7 = 8u;
            c.S6 = 4u;
            c.S5 = c.ZERO;
        }
        else
        {
            c.S7 = 8u;
            c.S7 = c.ZERO;
            c.S6 = 4u;
            c.S5 = 8u;
        }

        c.S4 = c.ZERO;
        c.FP = 1u;
        c.V0 = 2149580800u;
        c.S0 = c.V0 - 29552u;
        c.V0 = 2149580800u;
        c.S1 = c.V0 - 32560u;
        while (true)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 16u);
            c.A1 = m.ReadU32(c.S0 + 32u);
            c.V1 = (uint)m.ReadU16(c.S1 + 16u);
            c.V0 = ((int)c.V0 < 4096) ? 1u : 0;
            if (c.V0 != 0)
            {
                c.V0 = c.V1 - 4096u;
            }
            else
            {
                c.V0 = c.V1 - 4096u;
                m.WriteU16(c.S1 + 16u, (ushort)c.V0);
            }

            // Objects whose 16-bit code at +2 lies in 52..63 are activated; the unsigned compare
            // after subtracting 52 rejects smaller and larger codes in one test. Other objects get
            // word 32 cleared and are not re-armed.
            c.V0 = (uint)m.ReadU16(c.S1 + 2u);
            c.V0 = c.V0 - 52u;
            c.V0 = (c.V0 < 12u) ? 1u : 0;
            if (c.V0 != 0)
            {
                m.WriteU32(c.S0 + 32u, c.FP);
                c.V0 = (uint)m.ReadU16(c.S1 + 2u);
                c.V0 = c.V0 - 52u;
                c.V0 = c.V0 << 16;
                c.V1 = (uint)((int)c.V0 >> 16);
                c.V0 = (c.V1 < 12u) ? 1u : 0;
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    // The code minus 52 indexes a 12-word table at a fixed address; the word read
                    // there selects the case.
                    c.V0 = c.V1 << 2;
                    c.A2 = 2149384192u;
                    c.A2 = c.A2 - 27772u;
                    c.V0 = c.V0 + c.A2;
                    c.V0 = m.ReadU32(c.V0);
                    switch (c.V0)
                    {
                        // Three cases set word 16 to the previous, current or next index and word
                        // 0 to the matching delay from S7, S6 or S5.
                        case 2149401188u:
                            m.WriteU32(c.S0 + 16u, c.S3);
                            m.WriteU32(c.S0 + 0u, c.S7);
                            break;
                        case 2149401200u:
                            c.A2 = m.ReadU32(c.SP + 16u);
                            m.WriteU32(c.S0 + 0u, c.S6);
                            m.WriteU32(c.S0 + 16u, c.A2);
                            break;
                        case 2149401216u:
                            m.WriteU32(c.S0 + 16u, c.S2);
                            m.WriteU32(c.S0 + 0u, c.S5);
                            break;
                        // Every other table word hands control to a call_ helper or to
                        // Dispatcher.Call and returns from this method at once, without finishing
                        // the loop or calling func_801D4480.
                        case 2149401788u:
                            call_801D44BC(c, m); return;
                        case 2149401796u:
                            call_801D44C4(c, m); return;
                        case 2149401804u:
                            call_801D44CC(c, m); return;
                        case 2149401812u:
                            call_801D44D4(c, m); return;
                        case 2149401820u:
                            call_801D44DC(c, m); return;
                        case 2149401828u:
                            call_801D44E4(c, m); return;
                        case 2149401840u:
                            call_801D44F0(c, m); return;
                        case 2149401848u:
                            call_801D44F8(c, m); return;
                        case 2149401856u:
                            call_801D4500(c, m); return;
                        case 2149401864u:
                            call_801D4508(c, m); return;
                        case 2149401872u:
                            call_801D4510(c, m); return;
                        case 2149401892u:
                            call_801D4524(c, m); return;
                        default:
                            Dispatcher.Call(c, m, c.V0); return;
                    }
                }
            }
            else
            {
                m.WriteU32(c.S0 + 32u, c.ZERO);
            }

            // An activated record gets step 288, threshold 1024, target 2048, trigger and retarget
            // flags and word 12 = -1. A trigger therefore writes only object+48 before the value
            // jumps to 3072 and heads for 4096. Example: from 0 the value reaches 1152 on the
            // fourth step.
            c.V0 = m.ReadU32(c.S0 + 32u);
            if (c.V0 == c.ZERO)
            {
                c.V0 = 4294967295u;
            }
            else
            {
                c.V0 = 4294967295u;
                m.WriteU32(c.S0 + 12u, c.V0);
                c.V0 = 1024u;
                m.WriteU32(c.S0 + 36u, c.FP);
                m.WriteU32(c.S0 + 8u, c.V0);
                m.WriteU32(c.S0 + 20u, c.FP);
                c.A0 = (uint)(short)m.ReadU16(c.S1 + 16u);
                c.V1 = m.ReadU32(c.S0 + 32u);
                c.V0 = 2048u;
                m.WriteU32(c.S0 + 28u, c.V0);
                c.V0 = 288u;
                m.WriteU32(c.S0 + 4u, c.V0);
                if (c.V1 == c.ZERO)
                {
                    m.WriteU32(c.S0 + 24u, c.A0);
                }
                else
                {
                    m.WriteU32(c.S0 + 24u, c.A0);
                    // func_801D3C64 is called only when this record was inactive before the pass.
                    if (c.A1 == c.ZERO)
                    {
                        c.A0 = c.S0;
                        c.RA = 0x801D42E4u;
                        func_801D3C64(c, m);
                    }
                }
            }

            c.S0 = c.S0 + 40u;
            c.S4 = c.S4 + 1u;
            c.V0 = ((int)c.S4 < 16) ? 1u : 0;
            if (c.V0 == 0)
            {
                break;
            }

            c.S1 = c.S1 + 64u;
        }

        c.S1 = c.S1 + 64u;
        c.A0 = 20u;
        c.RA = 0x801D4300u;
        func_801D4480(c, m);
        c.RA = m.ReadU32(c.SP + 60u);
        c.FP = m.ReadU32(c.SP + 56u);
        c.S7 = m.ReadU32(c.SP + 52u);
        c.S6 = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 64u;
        return;
    }

    // 2149401392
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D4330(CpuContext c, IMemory m)
    {
        // Arms all 16 pairs for the same triggered rise as func_801D3F7C (step 144, threshold
        // 1024, target 2048, retarget on), with no countdown and word 16 = 0.
        CallRing.Enter(2149401392u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.ZERO;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = 1u;
        c.V0 = 2149449728u;
        m.WriteU32(c.SP + 24u, c.S2);
        // S2 walks a 16-word array at a fixed address in step with the records. Each word plus 28
        // becomes that record's word 12, so a trigger copies it into object+2 when positive.
        c.S2 = c.V0 - 6988u;
        c.V0 = 2149580800u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 - 29552u;
        c.V0 = 2149580800u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.V0 - 32560u;
        m.WriteU32(c.SP + 36u, c.RA);
        while (true)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 16u);
            // A0 keeps the old active flag, tested below to decide whether func_801D3C64 runs.
            c.A0 = m.ReadU32(c.S0 + 32u);
            c.V1 = (uint)m.ReadU16(c.S1 + 16u);
            c.V0 = ((int)c.V0 < 4096) ? 1u : 0;
            if (c.V0 != 0)
            {
                c.V0 = 144u;
            }
            else
            {
                c.V0 = 144u;
                c.V0 = c.V1 - 4096u;
                m.WriteU16(c.S1 + 16u, (ushort)c.V0);
                c.V0 = 144u;
            }

            m.WriteU32(c.S0 + 32u, c.S4);
            m.WriteU32(c.S0 + 0u, c.ZERO);
            m.WriteU32(c.S0 + 4u, c.V0);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 16u);
            c.V0 = 2048u;
            m.WriteU32(c.S0 + 28u, c.V0);
            c.V0 = 1024u;
            m.WriteU32(c.S0 + 36u, c.S4);
            m.WriteU32(c.S0 + 8u, c.V0);
            m.WriteU32(c.S0 + 24u, c.V1);
            c.V0 = m.ReadU32(c.S2 + 0u);
            c.V1 = c.S4;
            m.WriteU32(c.S0 + 16u, c.ZERO);
            m.WriteU32(c.S0 + 20u, c.S4);
            c.V0 = c.V0 + 28u;
            if (c.V1 == c.ZERO)
            {
                m.WriteU32(c.S0 + 12u, c.V0);
            }
            else
            {
                m.WriteU32(c.S0 + 12u, c.V0);
                if (c.A0 == c.ZERO)
                {
                    c.A0 = c.S0;
                    c.RA = 0x801D43E4u;
                    func_801D3C64(c, m);
                }
            }

            c.S2 = c.S2 + 4u;
            c.S0 = c.S0 + 40u;
            c.S3 = c.S3 + 1u;
            c.V0 = ((int)c.S3 < 16) ? 1u : 0;
            if (c.V0 == 0)
            {
                break;
            }

            c.S1 = c.S1 + 64u;
        }

        c.S1 = c.S1 + 64u;
        c.A0 = 21u;
        c.RA = 0x801D4404u;
        func_801D4480(c, m);
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
        return;
    }

    // 2149401636
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D4424(CpuContext c, IMemory m)
    {
        // Sign-extends the low 16 bits of A0 into A2 and calls func_80023C18 with 6, 16 and that
        // value; A1 is both the shift count and the second argument. Example: 0x0000FFFF gives -1,
        // while 0x00001234 stays 0x1234.
        CallRing.Enter(2149401636u);
        c.SP = c.SP - 24u;
        c.A2 = c.A0 << 16;
        c.A0 = 6u;
        c.A1 = 16u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A2 = (uint)((int)c.A2 >> ((int)c.A1 & 31));
        c.RA = 0x801D4440u;
        func_80023C18(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }

    // 2149401680
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D4450(CpuContext c, IMemory m)
    {
        // Acts only when A0 is 9, calling func_80023C18 with A1 + 10, 60 and 63; any other A0
        // returns with no effect beyond saving and restoring RA.
        CallRing.Enter(2149401680u);
        c.SP = c.SP - 24u;
        c.V0 = 9u;
        if (c.A0 != c.V0)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.A0 = c.A1 + 10u;
            c.A1 = 60u;
            c.A2 = 63u;
            c.RA = 0x801D4470u;
            func_80023C18(c, m);
        }

        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }
}
