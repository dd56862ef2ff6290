/*
 * Two routines run in a fixed order from ptr_8011132C: func_80111354_CYC_rel2 first, then
 * func_80111248_CYC_rel2, each reached through the dispatcher by address. The first walks a
 * ten-entry word table. It passes each entry, plus a slot address spaced 44 bytes apart, to
 * func_80058018, and records the value of a caller-supplied counter into a word array. The second
 * visits two 1620-byte records. Depending on a halfword flag and a halfword index, it skips a
 * record, writes one of several fixed triples of halfwords to a 6-byte output slot, or hands
 * control to another routine through a six-entry jump table. All values pass between steps in the
 * CpuContext registers, and callee-saved registers are spilled to the emulated stack and restored.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Loops A2 over 0 and 1. A1 starts at 1620 and grows by 1620 each pass, so the record base
    /// A1+T2 is T2+1620 on the first pass and T2+3240 on the second. V1 starts at the output array
    /// and advances 6 bytes per pass.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111248_CYC_rel2(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111248u);
        c.A2 = 0;
        c.V0 = 0x800B0000u;
        c.T2 = c.V0 - 11472;
        c.V0 = 0x80110000u;
        c.T1 = c.V0 + 19480;
        c.T0 = 117;
        c.A3 = 10;
        c.V0 = 0x800E0000u;
        c.V1 = c.V0 - 3736;
        c.A1 = 1620;
        goto block_9;
        block_9:
        c.A0 = c.A1 + c.T2;
        // A nonzero signed halfword at record+1030 skips this record, but V1 still advances at
        // block_14, so output slots stay paired with records.
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 1030);
        if (c.V0 == 0)
        {
            goto block_8;
        }
        goto block_13;
        block_8:
        c.A0 = (uint)(short)m.ReadU16(c.A0 + 1032);
        // The compare is unsigned, so a negative sign-extended index becomes a large value and
        // also falls to block_14 without a write; only indices 0 to 5 read the table.
        c.V0 = (c.A0 < 6u) ? 1u : 0u;
        if (c.V0 != 0)
        {
            goto block_11;
        }
        c.V0 = c.A0 << 2;
        goto block_14;
        block_11:
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.T1;
        // The word at T1+index*4 is a code address that the matching below turns into a local jump
        // or a call; index 2, for example, reads T1+8.
        c.V0 = m.ReadU32(c.V0);
        {
            uint a = c.V0;
            // Targets that call a routine return right after it, ending the method without
            // finishing the loop. 0x80111310 writes nothing and moves to the next record.
            if (a <= 0x80113554u)
            {
                if (a <= 0x801112D0u)
                {
                    if (a == 0x801112ACu) goto block_20;
                    if (a == 0x801112C0u) goto block_21;
                    if (a == 0x801112D0u) goto block_22;
                    goto default_92;
                }
                else
                {
                    if (a <= 0x801112F8u)
                    {
                        if (a == 0x801112E8u) goto block_23;
                        if (a == 0x801112F8u) goto block_24;
                        goto default_92;
                    }
                    else
                    {
                        if (a == 0x80111310u) goto block_14;
                        if (a == 0x80113554u) goto block_0;
                        goto default_92;
                    }
                }
            }
            else
            {
                if (a <= 0x80113780u)
                {
                    if (a == 0x80113614u) goto block_1;
                    if (a == 0x801136D0u) goto block_2;
                    if (a == 0x80113780u) goto block_3;
                    goto default_92;
                }
                else
                {
                    if (a <= 0x80113910u)
                    {
                        if (a == 0x80113848u) goto block_4;
                        if (a == 0x80113910u) goto block_5;
                        goto default_92;
                    }
                    else
                    {
                        if (a == 0x801139DCu) goto block_7;
                        if (a == 0x80113A90u) goto block_6;
                        goto default_92;
                    }
                }
            }
        }
        block_0:
        call_80113554(c, m);
        return;
        block_1:
        func_80113614(c, m);
        return;
        block_2:
        call_801136D0(c, m);
        return;
        block_3:
        call_80113780(c, m);
        return;
        block_4:
        call_80113848(c, m);
        return;
        block_5:
        call_80113910(c, m);
        return;
        block_6:
        call_80113A90(c, m);
        return;
        block_7:
        call_801139DC(c, m);
        return;
        default_92:
        Dispatcher.Call(c, m, c.V0);
        return;
        block_20:
        c.V0 = 200;
        m.WriteU16(c.V1, (ushort)((uint)(short)c.V0));
        m.WriteU16(c.V1 + 2, (ushort)((uint)(short)c.V0));
        m.WriteU16(c.V1 + 4, 0);
        goto block_14;
        block_21:
        m.WriteU16(c.V1, (ushort)((uint)(short)c.T0));
        m.WriteU16(c.V1 + 2, (ushort)((uint)(short)c.T0));
        m.WriteU16(c.V1 + 4, (ushort)((uint)(short)c.T0));
        goto block_14;
        block_22:
        c.V0 = 59;
        m.WriteU16(c.V1, (ushort)((uint)(short)c.V0));
        c.V0 = 86;
        m.WriteU16(c.V1 + 2, (ushort)((uint)(short)c.V0));
        c.V0 = 125;
        // The third value, 125, is written by the shared store at block_68, which block_24 also
        // falls into with 140.
        goto block_68;
        block_23:
        m.WriteU16(c.V1, (ushort)((uint)(short)c.A3));
        m.WriteU16(c.V1 + 2, (ushort)((uint)(short)c.A3));
        m.WriteU16(c.V1 + 4, (ushort)((uint)(short)c.A3));
        goto block_14;
        block_24:
        c.V0 = 218;
        m.WriteU16(c.V1, (ushort)((uint)(short)c.V0));
        c.V0 = 174;
        m.WriteU16(c.V1 + 2, (ushort)((uint)(short)c.V0));
        c.V0 = 140;
        block_68:
        m.WriteU16(c.V1 + 4, (ushort)((uint)(short)c.V0));
        goto block_14;
        block_13:
        goto block_14;
        block_14:
        c.V1 = c.V1 + 6;
        c.A2 = c.A2 + 1;
        c.V0 = ((int)c.A2 < (int)2) ? 1u : 0u;
        if (c.V0 != 0)
        {
            goto block_81;
        }
        goto block_82;
        block_81:
        c.A1 = c.A1 + 1620;
        goto block_9;
        block_82:
        c.A1 = c.A1 + 1620;
        goto block_91;
        block_91:;
    }

    /// <summary>
    /// Saves RA on the emulated stack because each dispatched call overwrites c.RA. It then runs
    /// func_80111354, with A0 passed through unchanged from this method's caller, before
    /// func_80111248, and restores RA and SP.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011132C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8011132C);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x8011133C;
        Dispatcher.Call(c, m, 0x80111354);
        c.RA = 0x80111344;
        Dispatcher.Call(c, m, 0x80111248);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// S3 keeps the A0 pointer to a 32-bit counter that is read, used and incremented on each of
    /// ten passes. S0 to S5 hold the table pointer, output offset, pass count, counter pointer and
    /// two bases across the calls to func_80058018, so they are spilled first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111354_CYC_rel2(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111354);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.V0 + 11176;
        c.V0 = 0x800E0000u;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.V0 - 9848;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = 40;
        c.V0 = 0x80110000u;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 + 19632;
        m.WriteU32(c.SP + 40, c.RA);
        goto block_0;
        block_0:
        c.A0 = m.ReadU32(c.S0);
        c.S0 = c.S0 + 4;
        c.S2 = c.S2 + 1;
        c.A1 = 0x800B0000u;
        c.V0 = m.ReadU32(c.S3);
        c.A1 = c.A1 - 19808;
        // Computes A2 = S5 + 44*count through shifts and adds: 2v, 3v, 12v, 11v, 44v. With a count
        // of 3, A2 is S5+132.
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S5;
        c.RA = 0x801113CC;
        // Receives A0 = table entry, A1 = a fixed address and A2 = the slot. The counter is read
        // again from memory afterwards rather than kept in a register.
        func_80058018(c, m);
        c.V1 = m.ReadU32(c.S3);
        c.V0 = c.S1 + c.S4;
        // S1 runs 40, 44, …, 76, so the ten passes fill the words at S4+40 through S4+76 with
        // successive counter values.
        m.WriteU32(c.V0, c.V1);
        c.V0 = m.ReadU32(c.S3);
        c.V0 = c.V0 + 1;
        m.WriteU32(c.S3, c.V0);
        // The pass count stops the loop after the tenth call, leaving the counter ten higher than
        // it started.
        c.V0 = ((int)c.S2 < (int)10) ? 1u : 0u;
        if (c.V0 != 0)
        {
            goto block_149;
        }
        goto block_153;
        block_149:
        c.S1 = c.S1 + 4;
        goto block_0;
        block_153:
        c.S1 = c.S1 + 4;
        // Restores RA and S0 to S5 from the slots written on entry before releasing the 48-byte
        // frame.
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 48;
    }
}
