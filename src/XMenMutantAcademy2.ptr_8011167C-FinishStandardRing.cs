/*
 * Runs through two slots in turn, with the index 0 and then 1 kept in S4. Each slot's record is at
 * 0x800AD984 plus 0x654 times the index. Three fields of the record choose the busy or the
 * non-busy path. On that path, a code at record+52 and a counter at record+48 are matched against
 * fixed values to decide which helper calls to make. Those calls fill halfword fields of a shared
 * parameter block at 0x80114C44, held in S3, and pass it to routines such as func_80111328,
 * func_80112F30, func_801135F0 and func_8005E630. The private methods take no arguments of their
 * own; they read S3, S4, S5, S6, S7, FP and the stack frame that ptr_8011167C sets up, so they
 * only work when called inside its loop, and a true result from a non-busy handler makes the loop
 * call func_80112F8C for that slot.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Entry routine. It saves the callee-saved registers it uses, loads the block pointer and
    /// shared constants into them, and runs the two-slot loop. It then restores S0-S7, FP and RA
    /// from its frame and releases the frame, so only memory writes and helper effects remain.
    /// Temporaries and argument registers keep whatever the last call left in them. NoInlining
    /// keeps it as a separate .NET method.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8011167C(CpuContext c, IMemory m)
    {
        // CallRing.Enter receives this routine's own address before the frame is built or any
        // register changes.
        CallRing.Enter(0x8011167C);
        // Reserves 0x58 = 88 bytes. SP+16 to SP+36 are the outgoing stack-argument slots filled
        // before calls that take more than A0-A3. SP+40 holds the current slot's byte offset.
        // SP+48 to SP+84 hold the ten saved registers.
        c.SP -= 0x58;
        // Each callee-saved register is stored before it is given its working value. The stores
        // are interleaved with the loads, but every register changed below is saved first.
        m.WriteU32(c.SP + 64, c.S4);
        // S4 is the slot index, 0 then 1. The helpers pass it as A0 and write it into block field
        // +52.
        c.S4 = 0;
        // S3 = 0x80110000 + 0x4C44 = 0x80114C44, the parameter block the helpers fill at offsets
        // 18 to 52 and pass as A2 or A0.
        c.V0 = 0x80110000;
        m.WriteU32(c.SP + 60, c.S3);
        c.S3 = c.V0 + 0x4C44;
        m.WriteU32(c.SP + 76, c.S7);
        // S7 = 32, S6 = 250 and FP = 5 stay fixed for the whole call. S7 and S6 become the stack
        // arguments 32, 250, 250 before func_8005D914, func_8005D6FC and func_8005E630. FP is both
        // a counter value the handlers compare against and a value they write to block field +32.
        c.S7 = 32;
        m.WriteU32(c.SP + 72, c.S6);
        c.S6 = 250;
        m.WriteU32(c.SP + 80, c.FP);
        c.FP = 5;
        // RA must be saved because every helper call below loads it with a new value.
        m.WriteU32(c.SP + 84, c.RA);
        m.WriteU32(c.SP + 68, c.S5);
        m.WriteU32(c.SP + 56, c.S2);
        m.WriteU32(c.SP + 52, c.S1);
        m.WriteU32(c.SP + 48, c.S0);
        // SP+40 starts at 0. It is the byte offset of the current record from 0x800AD984. It is
        // read again in the loop and by the handlers for codes 1454, 1450 and 1455 to rebuild the
        // record address.
        m.WriteU32(c.SP + 40, 0);

        while (true)
        {
            // V1 = 0x800B0000 - 0x267C + offset = 0x800AD984 + offset. That gives 0x800AD984 for
            // slot 0 and 0x800ADFD8 for slot 1.
            c.V0 = 0x800B0000;
            c.T0 = m.ReadU32(c.SP + 40);
            c.V0 -= 0x267C;
            c.V1 = c.T0 + c.V0;
            // The halfword at record+1104 is sign-extended, so any nonzero bit pattern counts as
            // nonzero, including 0x8000 and above.
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 1104);
            // S5 = record + 44 stays set while the handlers run. They read the code at S5+8
            // (record+52) and the counter at S5+4 (record+48).
            c.S5 = c.V1 + 44;
            // busy is true when the halfword at record+1104 is nonzero. When that halfword is
            // zero, busy is true only if the words at record+68 and record+80 are both nonzero. A
            // zero word at record+68 makes it false without reading record+80.
            bool busy = true;
            if (c.V0 == 0)
            {
                c.V0 = m.ReadU32(c.V1 + 68);
                if (c.V0 == 0)
                {
                    busy = false;
                }
                else
                {
                    c.V0 = m.ReadU32(c.V1 + 80);
                    busy = c.V0 != 0;
                }
            }

            bool flush = false;
            // Only one handler family runs per slot. The busy path acts only on codes 1444 and
            // 1443 and never asks for the follow-up call.
            if (busy)
            {
                UpdateBusySlot(c, m);
            }
            else
            {
                flush = UpdateMoveEffects(c, m);
            }

            // flush is true only when the non-busy handler returned true. Every such return leaves
            // A0 = S3, so func_80112F8C receives the parameter block.
            if (flush)
            {
                // RA is loaded with a fixed address before this call and every other call in the
                // file, since a callee may save and reload it.
                c.RA = 0x80112C0C;
                func_80112F8C(c, m);
            }

            // S4 is incremented first and then compared signed against 2, so the body runs for S4
            // = 0 and S4 = 1 and then stops.
            c.S4++;
            c.T0 = m.ReadU32(c.SP + 40);
            c.V0 = (int)c.S4 < 2 ? 1u : 0u;
            // T0 is the next offset: 0 + 0x654 = 0x654 after slot 0, and 0xCA8 after slot 1.
            c.T0 = c.T0 + 0x654;
            if (c.V0 == 0)
            {
                break;
            }
            // The next offset is stored only when the loop continues, so slot 1 reads 0x654 from
            // SP+40.
            m.WriteU32(c.SP + 40, c.T0);
        }

        m.WriteU32(c.SP + 40, c.T0);
        // Restores RA, FP and S0-S7 from the same slots they were saved to. This undoes the values
        // set for S3-S7 and FP, so the caller gets its own values back.
        c.RA = m.ReadU32(c.SP + 84);
        c.FP = m.ReadU32(c.SP + 80);
        c.S7 = m.ReadU32(c.SP + 76);
        c.S6 = m.ReadU32(c.SP + 72);
        c.S5 = m.ReadU32(c.SP + 68);
        c.S4 = m.ReadU32(c.SP + 64);
        c.S3 = m.ReadU32(c.SP + 60);
        c.S2 = m.ReadU32(c.SP + 56);
        c.S1 = m.ReadU32(c.SP + 52);
        c.S0 = m.ReadU32(c.SP + 48);
        // Releases the 88-byte frame, returning SP to its value at entry.
        c.SP += 0x58;
    }

    /// <summary>
    /// Busy-path handler for codes 1444 and 1443 at record+52. For either code with the counter at
    /// record+48 in 1 to 3, it calls func_80111328(slot, 3, block, 25). It then calls func_8005D914
    /// with the block's signed halfwords +8, +10 and +12 and the stack arguments 32, 250, 250. The
    /// code is read again after the 1444 action, so if those calls set it to 1443, the same action
    /// runs a second time in one pass.
    /// </summary>
    private static void UpdateBusySlot(CpuContext c, IMemory m)
    {
        // V1 holds the code. It is compared with 1444 here and with 1443 below. V0 ends as 1443 on
        // every route, so the second comparison works whichever branch ran.
        c.V1 = m.ReadU32(c.S5 + 8);
        c.V0 = 1444;
        if (c.V1 != c.V0)
        {
            c.V0 = 1443;
        }
        else
        {
            c.V0 = 1443;
            c.V0 = m.ReadU32(c.S5 + 4);
            c.V0 = c.V0 - 1;
            // Unsigned range test: counter - 1 < 3 holds only for counters 1, 2 and 3. A counter
            // of 0 wraps to 0xFFFFFFFF and fails. The same subtract-then-compare pattern selects
            // every counter range in this file.
            c.V0 = c.V0 < 3 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = 3;
            }
            else
            {
                c.A1 = 3;
                // func_80111328 gets A0 = slot index, A1 = 3, A2 = block and A3 = 25. It runs
                // before the block halfwords for the next call are read.
                c.A0 = c.S4;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x8011173C;
                func_80111328(c, m);
                // A1, A2 and A3 are sign-extended halfwords from block offsets 8, 10 and 12. For
                // example, 0xFFF6 becomes 0xFFFFFFF6 (-10).
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                // SP+16, SP+20 and SP+24 carry the arguments past A0-A3: 32 from S7, then 250
                // twice from S6.
                m.WriteU32(c.SP + 16, c.S7);
                m.WriteU32(c.SP + 20, c.S6);
                m.WriteU32(c.SP + 24, c.S6);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 10);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x8011175C;
                func_8005D914(c, m);
                // The code is read again after the calls, so any change they make to record+52
                // decides the 1443 test.
                c.V1 = m.ReadU32(c.S5 + 8);
            }
            c.V0 = 1443;
        }
        // Code 1443, or 1444 changed to 1443, gets the same counter test and call pair.
        if (c.V1 != c.V0)
        {
            return;
        }
        c.V0 = m.ReadU32(c.S5 + 4);
        c.V0 = c.V0 - 1;
        c.V0 = c.V0 < 3 ? 1u : 0u;
        // Counters outside 1 to 3 end the pass with A0 set to the slot index and no calls made.
        if (c.V0 == 0)
        {
            c.A0 = c.S4;
            return;
        }
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = c.S3;
        c.A3 = 25;
        c.RA = 0x80111794;
        func_80111328(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
        m.WriteU32(c.SP + 16, c.S7);
        m.WriteU32(c.SP + 20, c.S6);
        m.WriteU32(c.SP + 24, c.S6);
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 10);
        c.A3 = (uint)(short)m.ReadU16(c.S3 + 12);
        c.A0 = c.S4;
        c.RA = 0x801117B4;
        func_8005D914(c, m);
    }

    /// <summary>
    /// Non-busy handler. It always calls func_80112C54 with the slot index first. It then matches
    /// the code at record+52 in a fixed order: 1427, 1425, 1428, 1429, 1426, then 1430 to 1432,
    /// 1433, 1434 and 1435. Any other code goes to UpdateLateMoveEffects. For most codes, one
    /// counter value starts a sequence of block writes and calls and returns false. A short run of
    /// counter values after it writes 255 to block+32 and returns true.
    /// </summary>
    private static bool UpdateMoveEffects(CpuContext c, IMemory m)
    {
        c.A0 = c.S4;
        c.RA = 0x801117C4;
        func_80112C54(c, m);
        // V1 keeps this code for every comparison down to 1433. It is read again from record+52
        // before the 1434 test.
        c.V1 = m.ReadU32(c.S5 + 8);
        c.V0 = 1427;
        // Each 'if (V1 != V0)' sets V0 to the next code in both branches. When no code matches, V0
        // reaches the following test already loaded: 1427, then 1425, 1428, 1429, 1426 and 1430.
        if (c.V1 != c.V0)
        {
            c.V0 = 1425;
        }
        else
        {
            c.V0 = 1425;
            c.V0 = m.ReadU32(c.S5 + 4);
            // Code 1427: a counter equal to FP (5) starts the sequence, and counters 6 to 10 take
            // the short path.
            if (c.V0 == c.FP)
            {
                c.V0 = c.V0 - 6;
                // func_80111328(slot, 2, block, 25) runs before the block fields below are
                // written.
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x801117F8;
                func_80111328(c, m);
                c.A0 = c.S3;
                // Fields +52 and +36 get the slot index and +32 gets 5. func_80112F30 is then
                // called with A0 = block.
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.FP);
                c.RA = 0x8011180C;
                func_80112F30(c, m);
                c.A0 = c.S3;
                // A1 = 0x8011353C is set for the dispatched call in EmitStandardBurst, and +20
                // gets 0x1200. Fields +52 and +36 are written again after func_80112F30 returns,
                // so they hold the slot index for the dispatch whatever that call did to them.
                c.A1 = 0x80110000;
                c.A1 += 0x353C;
                c.T0 = 0x1200;
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                // T0 = 0x44C is not used here. EmitStandardBurst writes T0 to block+34 as its
                // first step, so T0 must hold that value on entry.
                c.T0 = 0x44C;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                EmitStandardBurst(c, m);
                return false;
            }
            c.V0 = c.V0 - 6;
            // Counters 6 to 10 (counter - 6 < 5, unsigned) take the short path below. Any other
            // counter returns false.
            c.V0 = c.V0 < 5 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x8011184C;
            func_80111328(c, m);
            c.A0 = c.S3;
            // Short path: block+52 gets the slot index, block+32 gets 255, and true is returned.
            // The loop then calls func_80112F8C with A0 = block.
            c.V0 = 255;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }

        // Code 1425: counter 6 starts the sequence, and counters 7 to 10 take the short path.
        if (c.V1 != c.V0)
        {
            c.V0 = 1428;
        }
        else
        {
            c.V0 = 1428;
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 6;
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 - 7;
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x8011188C;
                func_80111328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.FP);
                c.RA = 0x801118A0;
                func_80112F30(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                // A1 = 0x801134A4 here instead of 0x8011353C. The first half otherwise matches the
                // 1427 sequence, except that block+34 = 0x44C is written here before the dispatch.
                c.A1 += 0x34A4;
                c.T0 = 0x1200;
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                c.T0 = 0x44C;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.T0);
                c.RA = 0x801118C8;
                // Dispatcher.Call runs the routine at address 0x801132A4 with the registers and
                // block as they stand.
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
                // Arguments for func_8005E630: A3 and SP+16 both get 0x1770 (6000). SP+20 to SP+36
                // then get 32, 250, 250, 8 and 0xFFFFFFE7 (-25).
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.T0 = 8;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = 0xFFFFFFE7;
                m.WriteU32(c.SP + 20, c.S7);
                m.WriteU32(c.SP + 24, c.S6);
                m.WriteU32(c.SP + 28, c.S6);
                m.WriteU32(c.SP + 32, c.T0);
                m.WriteU32(c.SP + 36, c.V0);
                // A1 and A2 come from the block's signed halfwords +8 and +12. Halfword +10 is not
                // passed to func_8005E630.
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x80111900;
                func_8005E630(c, m);
                // EmitStandardRing first stores V0 into block+36. V0 here is whatever it holds
                // after func_8005E630 returns.
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x3B20;
                EmitStandardRing(c, m);
                return false;
            }
            c.V0 = c.V1 - 7;
            // Counters 7 to 10 take the short path.
            c.V0 = c.V0 < 4 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x8011192C;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 255;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }

        // Code 1428: counter 8 runs the same sequence as code 1427 (A1 = 0x8011353C, then
        // EmitStandardBurst). Counters 9 and 10 take the short path.
        if (c.V1 != c.V0)
        {
            c.V0 = 1429;
        }
        else
        {
            c.V0 = 1429;
            c.V0 = m.ReadU32(c.S5 + 4);
            c.T0 = 8;
            if (c.V0 == c.T0)
            {
                c.V0 = c.V0 - 9;
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x8011196C;
                func_80111328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.FP);
                c.RA = 0x80111980;
                func_80112F30(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x353C;
                c.T0 = 0x1200;
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                c.T0 = 0x44C;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                EmitStandardBurst(c, m);
                return false;
            }
            c.V0 = c.V0 - 9;
            c.V0 = c.V0 < 2 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x801119C0;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 255;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }

        // Code 1429: counter 7 runs the 1425-style sequence, but with A1 = 0x801133BC before the
        // dispatch and 0x80113920 for the ring. Counters 8 to 10 take the short path.
        if (c.V1 != c.V0)
        {
            c.V0 = 1426;
        }
        else
        {
            c.V0 = 1426;
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 7;
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 - 8;
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80111A00;
                func_80111328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.FP);
                c.RA = 0x80111A14;
                func_80112F30(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x33BC;
                c.T0 = 0x1200;
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                c.T0 = 0x44C;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.T0);
                c.RA = 0x80111A3C;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.T0 = 8;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = 0xFFFFFFE7;
                m.WriteU32(c.SP + 20, c.S7);
                m.WriteU32(c.SP + 24, c.S6);
                m.WriteU32(c.SP + 28, c.S6);
                m.WriteU32(c.SP + 32, c.T0);
                m.WriteU32(c.SP + 36, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x80111A74;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x3920;
                EmitStandardRing(c, m);
                return false;
            }
            c.V0 = c.V1 - 8;
            c.V0 = c.V0 < 3 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x80111AA0;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 255;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }

        // Code 1426: counter 7 runs the 1425 sequence with the ring fields written inline. It ends
        // with func_80113EAC(slot) in place of the func_80113C20 call that FinishStandardRing
        // makes. Counters 8 to 10 take the short path.
        if (c.V1 != c.V0)
        {
            c.V0 = 1430;
        }
        else
        {
            c.V0 = 1430;
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 7;
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 - 8;
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80111AE0;
                func_80111328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.FP);
                c.RA = 0x80111AF4;
                func_80112F30(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x34A4;
                c.T0 = 0x1200;
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                c.T0 = 0x44C;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.T0);
                c.RA = 0x80111B1C;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.T0 = 8;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = 0xFFFFFFE7;
                m.WriteU32(c.SP + 20, c.S7);
                m.WriteU32(c.SP + 24, c.S6);
                m.WriteU32(c.SP + 28, c.S6);
                m.WriteU32(c.SP + 32, c.T0);
                m.WriteU32(c.SP + 36, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x80111B54;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x3B20;
                c.T0 = 0xC00;
                // Block +36 takes V0 as func_8005E630 left it. Then +20 = 0xC00, +22 = 2, +32 = 8
                // and +34 = 0x3E8, the same values EmitStandardRing writes.
                m.WriteU16(c.S3 + 36, (ushort)c.V0);
                c.V0 = 2;
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                c.T0 = 8;
                m.WriteU16(c.S3 + 22, (ushort)c.V0);
                c.V0 = 0x3E8;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.T0);
                m.WriteU16(c.S3 + 34, (ushort)c.V0);
                c.RA = 0x80111B8C;
                func_801135F0(c, m);
                c.A0 = c.S4;
                c.RA = 0x80111B94;
                func_80113EAC(c, m);
                return false;
            }
            c.V0 = c.V1 - 8;
            c.V0 = c.V0 < 3 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x80111BB8;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 255;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }

        // otherMove ends false for codes 1430, 1431 and 1432, which share one rule. For any other
        // code it is true, and V0 is left at 1433 for the next test.
        bool otherMove = false;
        if (c.V1 == c.V0)
        {
            c.V0 = 1431;
        }
        else
        {
            c.V0 = 1431;
            if (c.V1 == c.V0)
            {
                c.V0 = 1432;
            }
            else
            {
                c.V0 = 1432;
                otherMove = c.V1 != c.V0;
                c.V0 = 1433;
            }
        }
        if (!otherMove)
        {
            // For codes 1430 to 1432, only counter 23 does anything: it calls func_80112C5C with
            // the slot index. These codes have no short path.
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 23;
            if (c.V1 != c.V0)
            {
                return false;
            }
            c.A0 = c.S4;
            c.RA = 0x80111BFC;
            func_80112C5C(c, m);
            return false;
        }

        // Code 1433: counter 5 runs EmitMidBurst, and counters 6 to 10 take the short path. Other
        // counters go on to the 1434 test. Nothing further matches 1433, so they end in false
        // without calls.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.S5 + 4);
            if (c.V0 == c.FP)
            {
                c.V0 = c.V0 - 6;
                EmitMidBurst(c, m);
                return false;
            }
            c.V0 = c.V0 - 6;
            c.V0 = c.V0 < 5 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
            }
            else
            {
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80111C38;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.V0 = 255;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.V0);
                return true;
            }
        }

        // The code is read again from record+52 before the 1434 and 1435 tests.
        c.V1 = m.ReadU32(c.S5 + 8);
        c.V0 = 1434;
        if (c.V1 != c.V0)
        {
            c.V0 = 1435;
        }
        else
        {
            c.V0 = 1435;
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 7;
            // Code 1434: counter 7 runs EmitMidBurst, and counters 8 to 10 take the short path.
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 - 8;
                EmitMidBurst(c, m);
                return false;
            }
            c.V0 = c.V1 - 8;
            c.V0 = c.V0 < 3 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x80111C88;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 255;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }

        // Code 1435: counter 9 runs EmitMidBurst, and only counter 10 takes the short path.
        if (c.V1 == c.V0)
        {
            c.V0 = 1444;
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 9;
            if (c.V1 == c.V0)
            {
                c.V0 = 10;
                EmitMidBurst(c, m);
                return false;
            }
            c.V0 = 10;
            if (c.V1 != c.V0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x80111D90;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 255;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }
        // V0 = 1444 is the first code UpdateLateMoveEffects compares against. V1 still holds the
        // code.
        c.V0 = 1444;
        return UpdateLateMoveEffects(c, m);
    }

    /// <summary>
    /// Continues the non-busy chain, entered with V1 = code and V0 = 1444. It handles 1444, 1443,
    /// 1445, 1446, 1454 and 1455, and passes any other code to UpdateExtraMoveEffects. Codes 1444
    /// and 1443 combine four actions: a marker reset at one counter, the
    /// func_80111328/func_8005D914 pair for low counters, a long sequence at counter 5, and the
    /// short path for 6 to 35. The checks for codes 1446 and 1455 overlap, so one counter can
    /// trigger several of their actions.
    /// </summary>
    private static bool UpdateLateMoveEffects(CpuContext c, IMemory m)
    {
        if (c.V1 != c.V0)
        {
            c.V0 = 1443;
        }
        else
        {
            c.V0 = 1443;
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 1;
            // Code 1444: counter 1 calls ResetSharedMarker and stops there, so the pair below only
            // runs for counters 2 and 3.
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 - 1;
                ResetSharedMarker(c, m);
                return false;
            }
            c.V0 = c.V1 - 1;
            c.V0 = c.V0 < 3 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = 3;
            }
            else
            {
                c.A1 = 3;
                c.A0 = c.S4;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80111DD8;
                func_80111328(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                m.WriteU32(c.SP + 16, c.S7);
                m.WriteU32(c.SP + 20, c.S6);
                m.WriteU32(c.SP + 24, c.S6);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 10);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x80111DF8;
                func_8005D914(c, m);
            }
            // The counter is read again after the pair, so any change those calls make to
            // record+48 is seen here.
            c.V0 = m.ReadU32(c.S5 + 4);
            // Counter 5: func_80114800(slot) runs first. Then func_80111328(slot, 3, block, 25)
            // runs, followed by a burst with 0x2000 in +20 and 0x44C in +34.
            if (c.V0 == c.FP)
            {
                c.V0 = c.V0 - 6;
                c.A0 = c.S4;
                c.RA = 0x80111E10;
                func_80114800(c, m);
                c.A0 = c.S4;
                c.A1 = 3;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80111E24;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x353C;
                c.V0 = 0x2000;
                c.T0 = 0x44C;
                m.WriteU16(c.S3 + 20, (ushort)c.V0);
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.T0);
                c.RA = 0x80111E4C;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
                // These stack arguments differ from the standard burst: SP+32 gets 0x1C (28) and
                // SP+36 gets 0, where the standard burst uses 8 and -25.
                c.A3 = 0x1770;
                c.V0 = c.A3;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = 0x1C;
                m.WriteU32(c.SP + 20, c.S7);
                m.WriteU32(c.SP + 24, c.S6);
                m.WriteU32(c.SP + 28, c.S6);
                m.WriteU32(c.SP + 32, c.V0);
                m.WriteU32(c.SP + 36, 0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x80111E80;
                func_8005E630(c, m);
                // Second half, with A1 = 0x8011375C. Block +36 = V0 as func_8005E630 left it, +20
                // = 0x1400, +22 = 3, +32 = 0x16 (22) and +34 = 0x3E8. Then func_801135F0 runs,
                // followed by EmitTrail with A0 = block.
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x375C;
                m.WriteU16(c.S3 + 36, (ushort)c.V0);
                c.V0 = 0x1400;
                m.WriteU16(c.S3 + 20, (ushort)c.V0);
                c.V0 = 3;
                m.WriteU16(c.S3 + 22, (ushort)c.V0);
                c.V0 = 0x16;
                m.WriteU16(c.S3 + 32, (ushort)c.V0);
                c.V0 = 0x3E8;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.V0);
                c.RA = 0x80111EB8;
                func_801135F0(c, m);
                c.A0 = c.S3;
                EmitTrail(c, m);
                return false;
            }
            c.V0 = c.V0 - 6;
            // Counters 6 to 35 (counter - 6 < 30) take the short path. It passes 3 rather than 2
            // as the second argument of func_80111328.
            c.V0 = c.V0 < 30 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 3;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x80111EDC;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 255;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }

        if (c.V1 == c.V0)
        {
            c.V0 = 1445;
            c.V0 = m.ReadU32(c.S5 + 4);
            // Code 1443 follows the 1444 pattern with three differences. Counter 0 triggers
            // ResetSharedMarker. The pair covers counters 1 to 3. The counter-5 sequence uses
            // 0x801134A4 and 0x80113B20 for A1.
            if (c.V0 == 0)
            {
                c.V0 = c.V0 - 1;
                ResetSharedMarker(c, m);
                return false;
            }
            c.V0 = c.V0 - 1;
            c.V0 = c.V0 < 3 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = 3;
            }
            else
            {
                c.A1 = 3;
                c.A0 = c.S4;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80111F40;
                func_80111328(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                m.WriteU32(c.SP + 16, c.S7);
                m.WriteU32(c.SP + 20, c.S6);
                m.WriteU32(c.SP + 24, c.S6);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 10);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x80111F60;
                func_8005D914(c, m);
            }
            c.V0 = m.ReadU32(c.S5 + 4);
            if (c.V0 == c.FP)
            {
                c.V0 = c.V0 - 6;
                c.A0 = c.S4;
                c.RA = 0x80111F78;
                func_80114800(c, m);
                c.A0 = c.S4;
                c.A1 = 3;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80111F8C;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x34A4;
                c.V0 = 0x2000;
                c.T0 = 0x44C;
                m.WriteU16(c.S3 + 20, (ushort)c.V0);
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.T0);
                c.RA = 0x80111FB4;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = 0x1C;
                m.WriteU32(c.SP + 20, c.S7);
                m.WriteU32(c.SP + 24, c.S6);
                m.WriteU32(c.SP + 28, c.S6);
                m.WriteU32(c.SP + 32, c.V0);
                m.WriteU32(c.SP + 36, 0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x80111FE8;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x3B20;
                m.WriteU16(c.S3 + 36, (ushort)c.V0);
                c.V0 = 0x1400;
                m.WriteU16(c.S3 + 20, (ushort)c.V0);
                c.V0 = 3;
                m.WriteU16(c.S3 + 22, (ushort)c.V0);
                c.V0 = 0x16;
                m.WriteU16(c.S3 + 32, (ushort)c.V0);
                c.V0 = 0x3E8;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.V0);
                c.RA = 0x80112020;
                func_801135F0(c, m);
                c.A0 = c.S3;
                EmitTrail(c, m);
                return false;
            }
            c.V0 = c.V0 - 6;
            c.V0 = c.V0 < 30 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 3;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x80112044;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 255;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }
        c.V0 = 1445;

        // Code 1445: only counter 0 acts. It writes 0 to 0x800AA994, the slot index to 0x800AB2B8
        // and 1 to 0x800AB2B4. Other counters fall to the code re-read below, and since nothing
        // further matches 1445, they end in false.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.S5 + 4);
            if (c.V0 != 0)
            {
                c.V0 = 0x800B0000;
            }
            else
            {
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 0x566C, 0);
                c.V0 = 0x800B0000;
                c.V1 = 0x800B0000;
                m.WriteU32(c.V0 - 0x4D48, c.S4);
                c.V0 = 1;
                m.WriteU32(c.V1 - 0x4D4C, c.V0);
                return false;
            }
        }

        // The code is read again before the 1446 and 1454 tests.
        c.V1 = m.ReadU32(c.S5 + 8);
        c.V0 = 1446;
        if (c.V1 != c.V0)
        {
            c.V0 = 1454;
        }
        else
        {
            c.V0 = 1454;
            // Code 1446 keeps the counter in S1, which can be reused freely because ptr_8011167C
            // saved S1.
            c.S1 = m.ReadU32(c.S5 + 4);
            c.V0 = 1;
            // Counter 1 makes three func_80111328 calls, with second argument 1, 2 and 3. After
            // the first two, the block gets +52 = slot, +36 = 0xFFFF, +20 = 0x800, +22 = 1 then 2,
            // +32 = 55 and +34 = 0, then func_801135F0 with A1 = 0x80113920. The third sets +32 =
            // 10 for func_80112F30 and ends with func_8005D6FC, using +8, +10, +12 and the stack
            // arguments 32, 250, 250.
            if (c.S1 == c.V0)
            {
                c.A0 = c.S4;
                c.A1 = c.V0;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x801120BC;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x3920;
                c.S2 = 0xFFFFFFFF;
                c.S0 = 0x800;
                // Field +22 takes S1, which still holds the counter value 1, before S1 is reused
                // for 55.
                m.WriteU16(c.S3 + 22, (ushort)c.S1);
                c.S1 = 55;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S2);
                m.WriteU16(c.S3 + 20, (ushort)c.S0);
                m.WriteU16(c.S3 + 32, (ushort)c.S1);
                m.WriteU16(c.S3 + 34, 0);
                c.RA = 0x801120F0;
                func_801135F0(c, m);
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80112104;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x3920;
                c.V0 = 2;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S2);
                m.WriteU16(c.S3 + 20, (ushort)c.S0);
                m.WriteU16(c.S3 + 22, (ushort)c.V0);
                m.WriteU16(c.S3 + 32, (ushort)c.S1);
                m.WriteU16(c.S3 + 34, 0);
                c.RA = 0x80112130;
                func_801135F0(c, m);
                c.A0 = c.S4;
                c.A1 = 3;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80112144;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.V0 = 10;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.V0);
                c.RA = 0x8011215C;
                func_80112F30(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                m.WriteU32(c.SP + 16, c.S7);
                m.WriteU32(c.SP + 20, c.S6);
                m.WriteU32(c.SP + 24, c.S6);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 10);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x8011217C;
                func_8005D6FC(c, m);
                return false;
            }
            c.A0 = c.S4;
            c.V0 = c.S1 - 2;
            // Counters 2 to 56 (counter - 2 < 55) get the func_80111328(slot, 3, block, 25) and
            // func_8005D6FC pair. The handler continues after it.
            c.V0 = c.V0 < 55 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = 3;
            }
            else
            {
                c.A1 = 3;
                c.A0 = c.S4;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x801121A4;
                func_80111328(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                m.WriteU32(c.SP + 16, c.S7);
                m.WriteU32(c.SP + 20, c.S6);
                m.WriteU32(c.SP + 24, c.S6);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 10);
                c.A3 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x801121C4;
                func_8005D6FC(c, m);
            }
            c.V0 = m.ReadU32(c.S5 + 4);
            c.V0 = c.V0 - 2;
            // Counters 2 to 77 (counter - 2 < 76) then take the short path as well. For example,
            // counter 40 gets both the pair and the follow-up request, while counter 60 gets only
            // the request.
            c.V0 = c.V0 < 76 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x801121EC;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 255;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }

        if (c.V1 != c.V0)
        {
            c.V0 = 15;
        }
        else
        {
            c.V0 = 15;
            // Code 1454 keeps the counter in S0. Counter 15 starts a sequence and counters 16 to
            // 30 take the short path. Any other counter falls on to the 1455 test, which cannot
            // match, and ends in false.
            c.S0 = m.ReadU32(c.S5 + 4);
            if (c.S0 == c.V0)
            {
                c.V0 = c.S0 - 16;
                // A0 is rebuilt as the current record address, 0x800AD984 plus the offset at
                // SP+40, for func_8007FB10.
                c.A0 = 0x800B0000;
                c.A0 -= 0x267C;
                c.A1 = c.S3;
                c.V0 = 0xFFFFFF38;
                c.V1 = 0x800D0000;
                c.V1 += 0x61F0;
                // SP+16 = 0xFFFFFF38 (-200) and SP+20 = 0 are the stack arguments of
                // func_8007FB10. The other arguments are A1 = block and A3 = 0.
                m.WriteU32(c.SP + 16, c.V0);
                // V0 = ((slot << 2) + slot) << 4 = slot × 80, indexing 80-byte entries that start
                // at 0x800D61F0. That gives 0x800D61F0 for slot 0 and 0x800D6240 for slot 1. The
                // word at the start of the entry becomes A2.
                c.V0 = c.S4 << 2;
                c.V0 = c.V0 + c.S4;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.T0 = m.ReadU32(c.SP + 40);
                c.A3 = 0;
                m.WriteU32(c.SP + 20, 0);
                c.A2 = m.ReadU32(c.V0);
                c.A0 = c.T0 + c.A0;
                c.RA = 0x8011225C;
                func_8007FB10(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x353C;
                // Burst with +20 = 0x2000 and +34 = 0x320 (800) before the dispatch at 0x801132A4.
                c.V0 = 0x2000;
                m.WriteU16(c.S3 + 20, (ushort)c.V0);
                c.V0 = 0x320;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.V0);
                c.RA = 0x80112284;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
                c.A0 = c.S4;
                c.A1 = 3;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80112298;
                func_80111328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.FP);
                c.RA = 0x801122AC;
                func_80112F30(c, m);
                // Next comes func_80111328 with 2 and a ring whose +32 takes S0, which still holds
                // counter 15. The last func_80111328 call, with 1, is followed only by +52 and +22
                // = 1 before the second func_801135F0. Fields +20, +32, +34 and +36 are not
                // rewritten for it.
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x801122C0;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x3920;
                c.V0 = 0xFFFFFFFF;
                c.T0 = 0xC00;
                m.WriteU16(c.S3 + 36, (ushort)c.V0);
                c.V0 = 2;
                m.WriteU16(c.S3 + 22, (ushort)c.V0);
                c.V0 = 0x3E8;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                m.WriteU16(c.S3 + 32, (ushort)c.S0);
                m.WriteU16(c.S3 + 34, (ushort)c.V0);
                c.RA = 0x801122F8;
                func_801135F0(c, m);
                c.A0 = c.S4;
                c.A1 = 1;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x8011230C;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x3920;
                c.V0 = 1;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 22, (ushort)c.V0);
                c.RA = 0x80112328;
                func_801135F0(c, m);
                return false;
            }
            c.V0 = c.S0 - 16;
            c.V0 = c.V0 < 15 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
            }
            else
            {
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x8011234C;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.V0 = 255;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.V0);
                return true;
            }
        }

        // The code is read again before the 1455 test. Any other code continues in
        // UpdateExtraMoveEffects with V0 = 1457.
        c.V1 = m.ReadU32(c.S5 + 8);
        c.V0 = 1455;
        if (c.V1 != c.V0)
        {
            c.V0 = 1457;
            return UpdateExtraMoveEffects(c, m);
        }
        c.V0 = 1457;
        c.V1 = m.ReadU32(c.S5 + 4);
        // Code 1455 with counter 0 makes the same three writes as code 1445, but puts 2 into
        // 0x800AB2B4.
        if (c.V1 != 0)
        {
            c.V0 = 25;
        }
        else
        {
            c.V0 = 25;
            c.V0 = 0x800B0000;
            m.WriteU32(c.V0 - 0x566C, 0);
            c.V0 = 0x800B0000;
            c.V1 = 0x800B0000;
            m.WriteU32(c.V0 - 0x4D48, c.S4);
            c.V0 = 2;
            m.WriteU32(c.V1 - 0x4D4C, c.V0);
            return false;
        }
        // Counter 25: func_80111328(slot, 2, block, 25), with the 25 taken from V0, then
        // EmitTrail.
        if (c.V1 == c.V0)
        {
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = c.V0;
            c.RA = 0x801123B8;
            func_80111328(c, m);
            c.A0 = c.S3;
            EmitTrail(c, m);
            return false;
        }
        c.A0 = c.S4;

        // From here, the checks for code 1455 are independent. Counters 28 to 37 call
        // func_80114BE0 with A0 = 0xFFFFFFE9 (-23). Counter 38 calls func_80114C08. Counters 26 to
        // 50 take a path that calls func_80112F8C directly. Counter 27 also runs a further
        // sequence. For example, counter 30 gets both func_80114BE0 and func_80112F8C.
        c.V0 = c.V1 - 28;
        c.V0 = c.V0 < 10 ? 1u : 0u;
        if (c.V0 != 0)
        {
            c.A0 = 0xFFFFFFE9;
            c.RA = 0x801123F0;
            func_80114BE0(c, m);
        }
        c.V1 = m.ReadU32(c.S5 + 4);
        c.V0 = 38;
        if (c.V1 == c.V0)
        {
            // A0 still holds the slot index here, because counter 38 lies outside the 28-to-37
            // range that would overwrite it.
            c.RA = 0x80112408;
            func_80114C08(c, m);
        }
        c.V0 = m.ReadU32(c.S5 + 4);
        c.V0 = c.V0 - 26;
        c.V0 = c.V0 < 25 ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A0 = c.S4;
        }
        else
        {
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x80112430;
            func_80111328(c, m);
            c.A0 = c.S3;
            // This path writes 0x1FF (511) to +32 and calls func_80112F8C directly. The handler
            // still returns false, so the loop does not call it again.
            c.V0 = 0x1FF;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            c.RA = 0x80112444;
            func_80112F8C(c, m);
        }
        c.V1 = m.ReadU32(c.S5 + 4);
        c.V0 = 27;
        if (c.V1 != c.V0)
        {
            c.A0 = 0x800B0000;
            return false;
        }
        c.A0 = 0x800B0000;
        c.A0 -= 0x267C;
        c.A1 = c.S3;
        c.V0 = 0xFFFFFF38;
        c.V1 = 0x800D0000;
        c.V1 += 0x61F0;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = c.S4 << 2;
        c.V0 = c.V0 + c.S4;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.T0 = m.ReadU32(c.SP + 40);
        c.A3 = 0;
        m.WriteU32(c.SP + 20, 0);
        // A2 comes from offset 28 of this slot's 80-byte entry. For slot 1 that is 0x800D6240 + 28
        // = 0x800D625C.
        c.A2 = m.ReadU32(c.V0 + 28);
        c.A0 = c.T0 + c.A0;
        c.RA = 0x80112494;
        func_8007FB10(c, m);
        c.A0 = c.S3;
        c.A1 = 0x80110000;
        c.A1 += 0x353C;
        // S0 = 0xBB8 (3000) is held so that +34 gets the same value before the dispatch and again
        // in the ring.
        c.V0 = 0x2800;
        c.S0 = 0xBB8;
        m.WriteU16(c.S3 + 20, (ushort)c.V0);
        m.WriteU16(c.S3 + 52, (ushort)c.S4);
        m.WriteU16(c.S3 + 36, (ushort)c.S4);
        m.WriteU16(c.S3 + 34, (ushort)c.S0);
        c.RA = 0x801124BC;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
        // Stack arguments: A3 and SP+16 = 0x2800, SP+20 to SP+28 = 32, 250, 250, SP+32 = 10 and
        // SP+36 = -25.
        c.A3 = 0x2800;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = 0xA;
        m.WriteU32(c.SP + 32, c.V0);
        c.V0 = 0xFFFFFFE7;
        m.WriteU32(c.SP + 20, c.S7);
        m.WriteU32(c.SP + 24, c.S6);
        m.WriteU32(c.SP + 28, c.S6);
        m.WriteU32(c.SP + 36, c.V0);
        c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
        c.A0 = c.S4;
        c.RA = 0x801124F4;
        func_8005E630(c, m);
        c.A0 = c.S3;
        c.A1 = 0x80110000;
        c.A1 += 0x375C;
        // Block +36 ends as 0xFFFF. The ring then sets +20 = 0x2400, +22 = 2, +32 = 0x11 (17) and
        // +34 = 3000.
        m.WriteU16(c.S3 + 36, (ushort)c.V0);
        c.V0 = 0xFFFFFFFF;
        m.WriteU16(c.S3 + 36, (ushort)c.V0);
        c.V0 = 0x2400;
        m.WriteU16(c.S3 + 20, (ushort)c.V0);
        c.V0 = 2;
        m.WriteU16(c.S3 + 22, (ushort)c.V0);
        c.V0 = 0x11;
        m.WriteU16(c.S3 + 52, (ushort)c.S4);
        m.WriteU16(c.S3 + 32, (ushort)c.V0);
        m.WriteU16(c.S3 + 34, (ushort)c.S0);
        c.RA = 0x80112530;
        func_801135F0(c, m);
        // func_80114BB4 gets A0 = 2 and A1 = 0xFF after the ring.
        c.A0 = 2;
        c.A1 = 0xFF;
        c.RA = 0x8011253C;
        func_80114BB4(c, m);
        return false;
    }

    /// <summary>
    /// Last part of the non-busy chain, entered with V1 = code and V0 = 1457. It handles codes
    /// 1457, 1450, 1321 and 1403, and any other code returns false with no calls. The short paths
    /// differ here: 1457's writes 100 to block+32, 1450's also writes 0x190 to +18, and 1403's
    /// calls func_80112F8C itself before returning true.
    /// </summary>
    private static bool UpdateExtraMoveEffects(CpuContext c, IMemory m)
    {
        if (c.V1 != c.V0)
        {
            c.V0 = 1450;
        }
        else
        {
            c.V0 = 1450;
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 6;
            // Code 1457, counter 6: a burst with +34 = 0xFF6A (-150) and stack argument 10. Then a
            // ring whose V0 = 0xFFFFFF9C (-100) is handed to FinishStandardRing, which stores it
            // in +34.
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 - 7;
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80112570;
                func_80111328(c, m);
                c.A0 = c.S3;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.FP);
                c.RA = 0x80112584;
                func_80112F30(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x353C;
                c.T0 = 0x1200;
                c.V0 = 0xFFFFFF6A;
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.V0);
                c.RA = 0x801125AC;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.S0 = 10;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = 0xFFFFFFE7;
                m.WriteU32(c.SP + 20, c.S7);
                m.WriteU32(c.SP + 24, c.S6);
                m.WriteU32(c.SP + 28, c.S6);
                m.WriteU32(c.SP + 32, c.S0);
                m.WriteU32(c.SP + 36, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x801125E4;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x375C;
                c.T0 = 0xC00;
                m.WriteU16(c.S3 + 36, (ushort)c.V0);
                c.V0 = 2;
                m.WriteU16(c.S3 + 22, (ushort)c.V0);
                c.V0 = 0xFFFFFF9C;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                m.WriteU16(c.S3 + 32, (ushort)c.S0);
                FinishStandardRing(c, m);
                return false;
            }
            c.V0 = c.V1 - 7;
            // Counters 7 to 10 take the short path with 100 in +32.
            c.V0 = c.V0 < 4 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x80112630;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 100;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            return true;
        }

        if (c.V1 != c.V0)
        {
            c.V0 = 1321;
        }
        else
        {
            c.V0 = 1321;
            c.V1 = m.ReadU32(c.S5 + 4);
            // Code 1450 runs separate checks on the counter for 26, 27 to 34, 35, 27 to 50, 56 and
            // 57 to 77. Only the last check returns true.
            c.V0 = 26;
            if (c.V1 != c.V0)
            {
                c.A0 = c.S4;
            }
            else
            {
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x8011266C;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.V0 = 10;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.V0);
                c.RA = 0x80112684;
                func_80112F30(c, m);
                // S1 holds the record address (0x800AD984 + offset), S2 holds -200 and S0 holds
                // this slot's 80-byte entry. They are kept in saved registers because
                // func_8007FB10 is called twice with them, once on each side of the dispatch.
                c.S1 = 0x800B0000;
                c.S1 -= 0x267C;
                c.A1 = c.S3;
                c.S2 = 0xFFFFFF38;
                c.V0 = 0x800D0000;
                c.V0 += 0x61F0;
                c.S0 = c.S4 << 2;
                c.S0 = c.S0 + c.S4;
                c.S0 = c.S0 << 4;
                c.S0 = c.S0 + c.V0;
                c.T0 = m.ReadU32(c.SP + 40);
                c.A3 = 0;
                m.WriteU32(c.SP + 16, c.S2);
                m.WriteU32(c.SP + 20, 0);
                // A2 is the word at the start of this slot's entry.
                c.A2 = m.ReadU32(c.S0);
                c.S1 = c.T0 + c.S1;
                c.A0 = c.S1;
                c.RA = 0x801126CC;
                func_8007FB10(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x353C;
                c.V0 = 0x3000;
                m.WriteU16(c.S3 + 20, (ushort)c.V0);
                c.V0 = 0xFFFFFF6A;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.V0);
                c.RA = 0x801126F4;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
                c.A0 = c.S1;
                c.A1 = c.S3;
                m.WriteU32(c.SP + 16, c.S2);
                m.WriteU32(c.SP + 20, 0);
                // The entry word is read again for the second call, after the dispatch.
                c.A2 = m.ReadU32(c.S0);
                c.A3 = 0;
                c.RA = 0x80112710;
                func_8007FB10(c, m);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                // S0 is reused for 15, which is passed in SP+32 and later written to +32.
                c.S0 = 15;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = 0xFFFFFFE7;
                m.WriteU32(c.SP + 20, c.S7);
                m.WriteU32(c.SP + 24, c.S6);
                m.WriteU32(c.SP + 28, c.S6);
                m.WriteU32(c.SP + 32, c.S0);
                m.WriteU32(c.SP + 36, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x80112748;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x375C;
                m.WriteU16(c.S3 + 36, (ushort)c.V0);
                c.V0 = 0x2800;
                m.WriteU16(c.S3 + 20, (ushort)c.V0);
                c.V0 = 2;
                m.WriteU16(c.S3 + 22, (ushort)c.V0);
                c.V0 = 0xBB8;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.S0);
                m.WriteU16(c.S3 + 34, (ushort)c.V0);
                c.RA = 0x8011277C;
                func_801135F0(c, m);
                c.A0 = 2;
                c.A1 = 0xFF;
                c.RA = 0x80112788;
                // func_80114BB4(2, 0xFF) ends the counter-26 sequence. The checks below still run,
                // but none of their ranges contains 26.
                func_80114BB4(c, m);
            }
            c.V0 = m.ReadU32(c.S5 + 4);
            // Counters 27 to 34 call func_80114BE0 with A0 = 0xFFFFFFE4 (-28). Counter 35 calls
            // func_80114C08 with A0 still holding the slot index.
            c.V0 = c.V0 - 27;
            c.V0 = c.V0 < 8 ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.A0 = 0xFFFFFFE4;
                c.RA = 0x801127A8;
                func_80114BE0(c, m);
            }
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 35;
            if (c.V1 == c.V0)
            {
                c.RA = 0x801127C0;
                func_80114C08(c, m);
            }
            c.V0 = m.ReadU32(c.S5 + 4);
            // Counters 27 to 50 write 0x1FF to +32 and call func_80112F8C directly.
            c.V0 = c.V0 - 27;
            c.V0 = c.V0 < 24 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
            }
            else
            {
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x801127E8;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.V0 = 0x1FF;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.V0);
                c.RA = 0x801127FC;
                func_80112F8C(c, m);
            }
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 56;
            // Counter 56 runs a standard burst and ring written inline. Field +36 is first set to
            // slot ^ 1, the other slot's index (1 for slot 0), for func_80112F30, then set back to
            // the slot index for the dispatch. It ends with func_80113D64(slot) rather than
            // func_80113C20.
            if (c.V1 != c.V0)
            {
                c.A1 = 2;
            }
            else
            {
                c.A1 = 2;
                c.A0 = c.S4;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x8011281C;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.V0 = c.S4 ^ 1;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.V0);
                m.WriteU16(c.S3 + 32, (ushort)c.FP);
                c.RA = 0x80112834;
                func_80112F30(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x353C;
                c.T0 = 0x1200;
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                c.T0 = 0x44C;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 36, (ushort)c.S4);
                m.WriteU16(c.S3 + 34, (ushort)c.T0);
                c.RA = 0x8011285C;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.T0 = 8;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = 0xFFFFFFE7;
                m.WriteU32(c.SP + 20, c.S7);
                m.WriteU32(c.SP + 24, c.S6);
                m.WriteU32(c.SP + 28, c.S6);
                m.WriteU32(c.SP + 32, c.T0);
                m.WriteU32(c.SP + 36, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.A0 = c.S4;
                c.RA = 0x80112894;
                func_8005E630(c, m);
                c.A0 = c.S3;
                c.A1 = 0x80110000;
                c.A1 += 0x375C;
                c.T0 = 0xC00;
                m.WriteU16(c.S3 + 36, (ushort)c.V0);
                c.V0 = 2;
                m.WriteU16(c.S3 + 20, (ushort)c.T0);
                c.T0 = 8;
                m.WriteU16(c.S3 + 22, (ushort)c.V0);
                c.V0 = 0x3E8;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.T0);
                m.WriteU16(c.S3 + 34, (ushort)c.V0);
                c.RA = 0x801128CC;
                func_801135F0(c, m);
                c.A0 = c.S4;
                c.RA = 0x801128D4;
                func_80113D64(c, m);
            }
            c.V0 = m.ReadU32(c.S5 + 4);
            c.V0 = c.V0 - 57;
            // Counters 57 to 77 (counter - 57 < 21) take a short path that also writes 0x190 (400)
            // to +18.
            c.V0 = c.V0 < 21 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S4;
                return false;
            }
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x801128FC;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.V0 = 255;
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            c.V0 = 0x190;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 18, (ushort)c.V0);
            return true;
        }

        if (c.V1 == c.V0)
        {
            c.V0 = 1403;
            c.V1 = m.ReadU32(c.S5 + 4);
            c.V0 = 3;
            // Code 1321: counter 3 runs the standard burst, but leaves +36 = slot ^ 1 for the
            // dispatch as well. Counters 4 to 10 take the short path.
            if (c.V1 != c.V0)
            {
                c.V0 = c.V1 - 4;
                c.V0 = c.V0 < 7 ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.A0 = c.S4;
                    return false;
                }
                c.A0 = c.S4;
                c.A1 = 2;
                c.A2 = c.S3;
                c.A3 = 25;
                c.RA = 0x80112A20;
                func_80111328(c, m);
                c.A0 = c.S3;
                c.V0 = 255;
                m.WriteU16(c.S3 + 52, (ushort)c.S4);
                m.WriteU16(c.S3 + 32, (ushort)c.V0);
                return true;
            }
            c.V0 = c.V1 - 4;
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 25;
            c.RA = 0x80112944;
            func_80111328(c, m);
            c.A0 = c.S3;
            c.S0 = c.S4 ^ 1;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 36, (ushort)c.S0);
            m.WriteU16(c.S3 + 32, (ushort)c.FP);
            c.RA = 0x8011295C;
            func_80112F30(c, m);
            c.A0 = c.S3;
            c.A1 = 0x80110000;
            c.A1 += 0x353C;
            c.T0 = 0x1200;
            m.WriteU16(c.S3 + 20, (ushort)c.T0);
            c.T0 = 0x44C;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 36, (ushort)c.S0);
            EmitStandardBurst(c, m);
            return false;
        }
        c.V0 = 1403;

        // A code that reaches this point and is not 1403 ends the chain with false and no calls.
        if (c.V1 != c.V0)
        {
            c.V0 = 0x35;
            return false;
        }
        c.V0 = 0x35;
        c.V1 = m.ReadU32(c.S5 + 4);
        // Code 1403, counter 0x35 (53). In this sequence, func_80111328 gets 0xFFFFFFE7 (-25) as
        // its fourth argument instead of 25. It runs a burst and a ring for second argument 2,
        // then repeats them for 1 (with ring +22 = 1). It then calls func_80113FF8(slot),
        // func_80111328 with 3, and func_8005E630 with the stack arguments 6000, 32, 250, 250, 28
        // and -25.
        if (c.V1 == c.V0)
        {
            c.V0 = c.V1 - 54;
            c.A0 = c.S4;
            c.A1 = 2;
            c.A2 = c.S3;
            c.A3 = 0xFFFFFFE7;
            c.RA = 0x80112A60;
            func_80111328(c, m);
            c.A0 = c.S3;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 36, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.FP);
            c.RA = 0x80112A74;
            func_80112F30(c, m);
            c.A0 = c.S3;
            c.A1 = 0x80110000;
            c.A1 += 0x33BC;
            c.T0 = 0x1200;
            m.WriteU16(c.S3 + 20, (ushort)c.T0);
            c.T0 = 0x44C;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 36, (ushort)c.S4);
            m.WriteU16(c.S3 + 34, (ushort)c.T0);
            c.RA = 0x80112A9C;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
            c.A0 = c.S3;
            c.A1 = 0x80110000;
            c.A1 += 0x3920;
            // S2 = 0xFFFF for +36, S1 = 28 for +32 and S0 = 0x3E8 for +34 are held in saved
            // registers, so the second ring can write them again after the calls in between.
            c.S2 = 0xFFFFFFFF;
            c.T0 = 0xC00;
            c.V0 = 2;
            c.S1 = 28;
            c.S0 = 0x3E8;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 36, (ushort)c.S2);
            m.WriteU16(c.S3 + 20, (ushort)c.T0);
            m.WriteU16(c.S3 + 22, (ushort)c.V0);
            m.WriteU16(c.S3 + 32, (ushort)c.S1);
            m.WriteU16(c.S3 + 34, (ushort)c.S0);
            c.RA = 0x80112AD8;
            func_801135F0(c, m);
            c.A0 = c.S4;
            c.A1 = 1;
            c.A2 = c.S3;
            c.A3 = 0xFFFFFFE7;
            c.RA = 0x80112AEC;
            func_80111328(c, m);
            c.A0 = c.S3;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 36, (ushort)c.S4);
            m.WriteU16(c.S3 + 32, (ushort)c.FP);
            c.RA = 0x80112B00;
            func_80112F30(c, m);
            c.A0 = c.S3;
            c.A1 = 0x80110000;
            c.A1 += 0x33BC;
            c.T0 = 0x1200;
            m.WriteU16(c.S3 + 20, (ushort)c.T0);
            c.T0 = 0x44C;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 36, (ushort)c.S4);
            m.WriteU16(c.S3 + 34, (ushort)c.T0);
            c.RA = 0x80112B28;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
            c.A0 = c.S3;
            c.A1 = 0x80110000;
            c.A1 += 0x3920;
            c.T0 = 0xC00;
            c.V0 = 1;
            m.WriteU16(c.S3 + 52, (ushort)c.S4);
            m.WriteU16(c.S3 + 36, (ushort)c.S2);
            m.WriteU16(c.S3 + 20, (ushort)c.T0);
            m.WriteU16(c.S3 + 22, (ushort)c.V0);
            m.WriteU16(c.S3 + 32, (ushort)c.S1);
            m.WriteU16(c.S3 + 34, (ushort)c.S0);
            c.RA = 0x80112B58;
            func_801135F0(c, m);
            c.A0 = c.S4;
            c.RA = 0x80112B60;
            func_80113FF8(c, m);
            c.A0 = c.S4;
            c.A1 = 3;
            c.A2 = c.S3;
            c.A3 = 0xFFFFFFE7;
            c.RA = 0x80112B74;
            func_80111328(c, m);
            c.A3 = 0x1770;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = 0x1C;
            m.WriteU32(c.SP + 32, c.V0);
            c.V0 = 0xFFFFFFE7;
            m.WriteU32(c.SP + 20, c.S7);
            m.WriteU32(c.SP + 24, c.S6);
            m.WriteU32(c.SP + 28, c.S6);
            m.WriteU32(c.SP + 36, c.V0);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
            c.A0 = c.S4;
            c.RA = 0x80112BAC;
            func_8005E630(c, m);
            return false;
        }
        // Counters 54 to 81 (counter - 54 < 0x1C): func_80111328 with 2, +32 = 255, and a direct
        // call to func_80112F8C. Then func_80111328 with 1 and +32 = 255 again. Returning true
        // makes the loop call func_80112F8C a second time for this slot.
        c.V0 = c.V1 - 54;
        c.V0 = c.V0 < 0x1C ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A0 = c.S4;
            return false;
        }
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = c.S3;
        c.A3 = 25;
        c.RA = 0x80112BD0;
        func_80111328(c, m);
        c.A0 = c.S3;
        c.S0 = 0xFF;
        m.WriteU16(c.S3 + 52, (ushort)c.S4);
        m.WriteU16(c.S3 + 32, (ushort)c.S0);
        c.RA = 0x80112BE4;
        func_80112F8C(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = c.S3;
        c.A3 = 25;
        c.RA = 0x80112BF8;
        func_80111328(c, m);
        c.A0 = c.S3;
        m.WriteU16(c.S3 + 52, (ushort)c.S4);
        m.WriteU16(c.S3 + 32, (ushort)c.S0);
        return true;
    }

    /// <summary>
    /// Shared counter-triggered sequence for codes 1433, 1434 and 1435. It calls
    /// func_80111328(slot, 2, block, 25), sets block +52/+36 = slot and +32 = 5 for func_80112F30,
    /// and dispatches to 0x801132A4 with A1 = 0x801133BC, +20 = 0x1400 and +34 = 0x44C. It then
    /// calls func_8005E630 with 6000, 32, 250, 250, 10 and -25, and finishes with a ring using A1 =
    /// 0x80113920.
    /// </summary>
    private static void EmitMidBurst(CpuContext c, IMemory m)
    {
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = c.S3;
        c.A3 = 25;
        c.RA = 0x80111CC8;
        func_80111328(c, m);
        c.A0 = c.S3;
        m.WriteU16(c.S3 + 52, (ushort)c.S4);
        m.WriteU16(c.S3 + 36, (ushort)c.S4);
        m.WriteU16(c.S3 + 32, (ushort)c.FP);
        c.RA = 0x80111CDC;
        func_80112F30(c, m);
        c.A0 = c.S3;
        c.A1 = 0x80110000;
        c.A1 += 0x33BC;
        c.V0 = 0x1400;
        c.T0 = 0x44C;
        m.WriteU16(c.S3 + 20, (ushort)c.V0);
        m.WriteU16(c.S3 + 52, (ushort)c.S4);
        m.WriteU16(c.S3 + 36, (ushort)c.S4);
        m.WriteU16(c.S3 + 34, (ushort)c.T0);
        c.RA = 0x80111D04;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
        c.A3 = 0x1770;
        c.V0 = c.A3;
        c.S0 = 10;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = 0xFFFFFFE7;
        m.WriteU32(c.SP + 20, c.S7);
        m.WriteU32(c.SP + 24, c.S6);
        m.WriteU32(c.SP + 28, c.S6);
        m.WriteU32(c.SP + 32, c.S0);
        m.WriteU32(c.SP + 36, c.V0);
        c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
        c.A0 = c.S4;
        c.RA = 0x80111D3C;
        func_8005E630(c, m);
        c.A0 = c.S3;
        c.A1 = 0x80110000;
        c.A1 += 0x3920;
        c.T0 = 0xC00;
        // Field +36 takes V0 as func_8005E630 left it. Field +32 = 10 comes from S0, which was
        // loaded for SP+32.
        m.WriteU16(c.S3 + 36, (ushort)c.V0);
        c.V0 = 2;
        m.WriteU16(c.S3 + 22, (ushort)c.V0);
        c.V0 = 0x3E8;
        m.WriteU16(c.S3 + 52, (ushort)c.S4);
        m.WriteU16(c.S3 + 20, (ushort)c.T0);
        m.WriteU16(c.S3 + 32, (ushort)c.S0);
        m.WriteU16(c.S3 + 34, (ushort)c.V0);
        c.RA = 0x80111D70;
        func_801135F0(c, m);
    }

    /// <summary>
    /// Writes 0 to 0x800AA994, the slot index to 0x800AB2B8 and 0 to 0x800AB2B4. The code 1445 and
    /// 1455 paths write the same first two words but put 1 or 2 into the third.
    /// </summary>
    private static void ResetSharedMarker(CpuContext c, IMemory m)
    {
        c.V0 = 0x800B0000;
        m.WriteU32(c.V0 - 0x566C, 0);
        c.V0 = 0x800B0000;
        m.WriteU32(c.V0 - 0x4D48, c.S4);
        c.V0 = 0x800B0000;
        m.WriteU32(c.V0 - 0x4D4C, 0);
    }

    /// <summary>
    /// Sets block +52 and +36 to the slot index and +32 to 10, then calls func_80112F30. The caller
    /// must already have put the block address in A0.
    /// </summary>
    private static void EmitTrail(CpuContext c, IMemory m)
    {
        c.V0 = 0xA;
        m.WriteU16(c.S3 + 52, (ushort)c.S4);
        m.WriteU16(c.S3 + 36, (ushort)c.S4);
        m.WriteU16(c.S3 + 32, (ushort)c.V0);
        c.RA = 0x801123D0;
        func_80112F30(c, m);
    }

    /// <summary>
    /// Expects A0 = block, A1 = the dispatch argument address and T0 = the value for +34; every
    /// caller passes 0x44C. It dispatches to 0x801132A4 and calls func_8005E630 with A1/A2 = block
    /// +8/+12, A3 and SP+16 = 6000, then 32, 250, 250, 8 and -25 on the stack. It ends with
    /// EmitStandardRing using A1 = 0x8011375C.
    /// </summary>
    private static void EmitStandardBurst(CpuContext c, IMemory m)
    {
        m.WriteU16(c.S3 + 34, (ushort)c.T0);
        c.RA = 0x80112984;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801132A4);
        c.A3 = 0x1770;
        c.V0 = c.A3;
        c.T0 = 8;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = 0xFFFFFFE7;
        m.WriteU32(c.SP + 20, c.S7);
        m.WriteU32(c.SP + 24, c.S6);
        m.WriteU32(c.SP + 28, c.S6);
        m.WriteU32(c.SP + 32, c.T0);
        m.WriteU32(c.SP + 36, c.V0);
        c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 12);
        c.A0 = c.S4;
        c.RA = 0x801129BC;
        func_8005E630(c, m);
        c.A0 = c.S3;
        c.A1 = 0x80110000;
        c.A1 += 0x375C;
        EmitStandardRing(c, m);
    }

    /// <summary>
    /// Expects A0 = block and A1 already set. It writes +36 = V0 as the caller left it, +20 =
    /// 0xC00, +22 = 2, +52 = slot and +32 = 8. It then passes V0 = 0x3E8 to FinishStandardRing as
    /// the value for +34.
    /// </summary>
    private static void EmitStandardRing(CpuContext c, IMemory m)
    {
        c.T0 = 0xC00;
        m.WriteU16(c.S3 + 36, (ushort)c.V0);
        c.V0 = 2;
        m.WriteU16(c.S3 + 20, (ushort)c.T0);
        c.T0 = 8;
        m.WriteU16(c.S3 + 22, (ushort)c.V0);
        c.V0 = 0x3E8;
        m.WriteU16(c.S3 + 52, (ushort)c.S4);
        m.WriteU16(c.S3 + 32, (ushort)c.T0);
        FinishStandardRing(c, m);
    }

    /// <summary>
    /// Writes V0 to block+34 and calls func_801135F0 with the caller's A0 and A1, then
    /// func_80113C20 with the slot index. The code 1457 path enters here directly with V0 = -100
    /// instead of 0x3E8.
    /// </summary>
    private static void FinishStandardRing(CpuContext c, IMemory m)
    {
        m.WriteU16(c.S3 + 34, (ushort)c.V0);
        c.RA = 0x801129F4;
        func_801135F0(c, m);
        c.A0 = c.S4;
        c.RA = 0x801129FC;
        func_80113C20(c, m);
    }
}
