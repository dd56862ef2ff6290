/*
 * Runs one update step on a 1580-byte slot set up by func_8010B858, which stores this routine's
 * entry address at the slot's +0x5F8. It marks the slot by setting +0 to -1 and byte +0x5ED to 1.
 * It adds the step at +0x5E8 to +0x5D6 and moves the phase at +0x5EA from 0 to 1 to 2 as that
 * value crosses its thresholds, retuning the step at each change. It then copies +0x5D4, +0x5D6
 * and +0x5D8 into the linked 64-byte record and, for some values of +0x5EE, toggles bit 0 of that
 * record's byte 4. When the 1620-byte entry selected by +0x5F2 has the word 0x7E, it makes four
 * func_8010C7A4 calls near the +0x5D4/+0x5D6 values, then passes the record to func_80043B50 and
 * +0x5F0 to func_800573E8.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010BA5C(CpuContext __ctx, IMemory mem)
        {
            CallRing.Enter(0x8010BA5C);
            // Reserves a 40-byte frame and saves S0–S2 and RA. S1 holds the slot address for the
            // whole routine, because the calls overwrite A0.
            __ctx.SP = __ctx.SP - (uint)40;
            mem.WriteU32(__ctx.SP + 0x1C, __ctx.S1);
            __ctx.S1 = (uint)(__ctx.A0);
            mem.WriteU32(__ctx.SP + 0x24, __ctx.RA);
            mem.WriteU32(__ctx.SP + 0x20, __ctx.S2);
            mem.WriteU32(__ctx.SP + 0x18, __ctx.S0);
            // +0x5EE is read before the marker writes. When it is zero, func_800566F8 is called
            // with the slot still in A0 and A1 = 0.
            __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EE));
            __ctx.V0 = (uint)(0xFFFFFFFF);
            mem.WriteU16((uint)(__ctx.S1 + (uint)(short)0), (ushort)__ctx.V0);
            __ctx.V0 = (uint)(0x1);
            mem.WriteU8((uint)((uint)__ctx.S1 + (uint)((ushort)(short)1517)), (byte)__ctx.V0);
            if (__ctx.V1 == 0)
            {
                __ctx.A1 = (uint)(0);
                __ctx.RA = (uint)(0x8010BA94);
                func_800566F8(__ctx, mem);
            }
            // +0x5E8 is the signed step. A step of 0 skips the whole phase logic, and only the
            // copying below runs.
            __ctx.V0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5E8));
            __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5E8));
            if (__ctx.V0 != 0)
            {
                __ctx.V0 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5D6));
                // The new +0x5D6 is the old +0x5D6 plus the step, stored as 16 bits. Example:
                // 0xFF9C (-100) + 150 = 50.
                unchecked { __ctx.A0 = __ctx.V0 + __ctx.V1; }
                __ctx.V0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EA));
                __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EA));
                mem.WriteU16((uint)((uint)__ctx.S1 + (uint)(short)1494), (ushort)__ctx.A0);
                // settled records that a phase branch already rewrote the step during this call.
                // Once it is set, the later phase tests are skipped and the phase is read again
                // before the final adjustment.
                bool settled = false;
                // Phase 0: once the new +0x5D6 is positive as a signed 16-bit value, the phase
                // becomes 1 and the step is set to -50. A value of zero or below leaves the phase
                // at 0.
                if (__ctx.V0 == 0)
                {
                    // Shifting left by 16 moves the low 16 bits to the top of the word, so the
                    // signed test passes only for 1..32767.
                    unchecked { __ctx.V0 = __ctx.A0 << (16 & 31); }
                    if ((int)__ctx.V0 > 0)
                    {
                        unchecked { __ctx.V0 = __ctx.V1 + (uint)(1); }
                        mem.WriteU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EA), (ushort)__ctx.V0);
                        __ctx.V0 = (uint)(0xFFFFFFCE);
                        mem.WriteU16((uint)((uint)__ctx.S1 + (uint)((ushort)(short)1512)), (ushort)__ctx.V0);
                        settled = true;
                    }
                    else
                    {
                        unchecked { __ctx.V0 = __ctx.V1 + (uint)(1); }
                    }
                }
                if (!settled)
                {
                    __ctx.V1 = (uint)(1);
                    __ctx.V0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EA));
                    __ctx.A0 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EA));
                    // Phase 1: once +0x5D6 drops below -100, the phase becomes 2 and the step is
                    // set to 20. A value of exactly -100 does not switch.
                    if (__ctx.V0 == __ctx.V1)
                    {
                        __ctx.V0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5D6));
                        unchecked { __ctx.V0 = (uint)((int)__ctx.V0 < -100 ? 1 : 0); }
                        if (__ctx.V0 != 0)
                        {
                            unchecked { __ctx.V0 = __ctx.A0 + __ctx.V1; }
                            mem.WriteU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EA), (ushort)__ctx.V0);
                            __ctx.V0 = (uint)(0x14);
                            mem.WriteU16((uint)((uint)__ctx.S1 + (uint)((ushort)(short)1512)), (ushort)__ctx.V0);
                            settled = true;
                        }
                        else
                        {
                            unchecked { __ctx.V0 = __ctx.A0 + __ctx.V1; }
                        }
                    }
                }
                if (!settled)
                {
                    __ctx.V1 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EA));
                    __ctx.V0 = (uint)(0x2);
                    // Phase 2: once +0x5D6 is positive, both +0x5D6 and the step are set to 0 and
                    // +0x5E6 is set to -1. The phase stays at 2.
                    if (__ctx.V1 == __ctx.V0)
                    {
                        __ctx.V0 = (uint)(0x1);
                        __ctx.V0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5D6));
                        if ((int)__ctx.V0 > 0)
                        {
                            __ctx.V0 = (uint)(0xFFFFFFFF);
                            mem.WriteU16((uint)((uint)__ctx.S1 + (uint)(short)1512), (ushort)0);
                            mem.WriteU16((uint)((uint)__ctx.S1 + (uint)(short)1510), (ushort)__ctx.V0);
                            mem.WriteU16((uint)((uint)__ctx.S1 + (uint)(short)1494), (ushort)0);
                            settled = true;
                        }
                    }
                }
                // After a switch, V1 is reloaded with the new phase. Without a switch, V1 already
                // holds the phase from the phase-2 test above.
                if (settled)
                {
                    __ctx.V1 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EA));
                }
                __ctx.V0 = (uint)(1);
                // The per-phase step change is applied after any switch in the same call: phase 1
                // subtracts 5 and phase 2 adds 25. Example: the 0→1 switch leaves -50−5 = -55, the
                // 1→2 switch leaves 20+25 = 45, and the phase-2 reset leaves 0+25 = 25.
                if (__ctx.V1 == __ctx.V0)
                {
                    __ctx.V0 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)((ushort)(short)1512)));
                    unchecked { __ctx.V0 = __ctx.V0 - (uint)(5); }
                    mem.WriteU16((uint)((uint)__ctx.S1 + (uint)((ushort)(short)1512)), (ushort)__ctx.V0);
                }
                __ctx.V1 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EA));
                __ctx.V0 = (uint)(0x2);
                if (__ctx.V1 == __ctx.V0)
                {
                    __ctx.V0 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)((ushort)(short)1512)));
                    unchecked { __ctx.V0 = __ctx.V0 + (uint)(25); }
                    mem.WriteU16((uint)((uint)__ctx.S1 + (uint)((ushort)(short)1512)), (ushort)__ctx.V0);
                }
            }
            // The record is at 0x800AF2E8 + 64·(+0x624), and +0x624 is re-read before each store.
            // Halfwords 8, 10 and 12 get +0x5D4, +0x5D6 − 35 and +0x5D8, the same copy that
            // func_8010B858 makes.
            __ctx.V1 = (uint)(0x800B0000);
            unchecked { __ctx.A0 = (uint)__ctx.V1 - (uint)(3352); }
            __ctx.V0 = (uint)mem.ReadU32((uint)((uint)__ctx.S1 + (uint)(ushort)0x624));
            __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5D4));
            unchecked { __ctx.V0 = __ctx.V0 << (6 & 31); }
            unchecked { __ctx.V0 = __ctx.V0 + __ctx.A0; }
            mem.WriteU16((uint)((uint)__ctx.V0 + (uint)(ushort)8), (ushort)__ctx.V1);
            __ctx.V1 = (uint)mem.ReadU32((uint)((uint)__ctx.S1 + (uint)(ushort)0x624));
            __ctx.V0 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5D6));
            unchecked { __ctx.V1 = __ctx.V1 << (6 & 31); }
            unchecked { __ctx.V1 = __ctx.V1 + __ctx.A0; }
            unchecked { __ctx.V0 = __ctx.V0 - (uint)(35); }
            mem.WriteU16((uint)((uint)__ctx.V1 + (uint)(ushort)10), (ushort)__ctx.V0);
            __ctx.V0 = (uint)mem.ReadU32((uint)((uint)__ctx.S1 + (uint)(ushort)0x624));
            __ctx.V1 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5D8));
            unchecked { __ctx.V0 = __ctx.V0 << (6 & 31); }
            unchecked { __ctx.V0 = __ctx.V0 + __ctx.A0; }
            mem.WriteU16((uint)((uint)__ctx.V0 + (uint)(ushort)12), (ushort)__ctx.V1);
            // When +0x5EE has both low bits set (3, 7, 11, …), bit 0 of the record's byte 4 is
            // flipped.
            __ctx.V0 = (uint)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)((ushort)(short)1518)));
            __ctx.V1 = (uint)(0x3);
            __ctx.V0 = __ctx.V0 & (uint)(0x3);
            if (__ctx.V0 == __ctx.V1)
            {
                __ctx.V1 = (uint)mem.ReadU32((uint)((uint)__ctx.S1 + (uint)(ushort)0x624));
                unchecked { __ctx.V1 = __ctx.V1 << (6 & 31); }
                unchecked { __ctx.V1 = __ctx.V1 + __ctx.A0; }
                __ctx.V0 = (uint)mem.ReadU8((uint)((uint)__ctx.V1 + (uint)(ushort)4));
                unchecked { __ctx.V0 = __ctx.V0 ^ (uint)(1); }
                mem.WriteU8((uint)((uint)__ctx.V1 + (uint)(ushort)4), (byte)__ctx.V0);
            }
            // Entry address = 0x800AD330 + 1620·(+0x5F2 + 1), which equals 0x800AD984 +
            // 1620·(+0x5F2). That is the table func_8010BCC4 indexes by its first argument, and
            // the entry's word at +48 is compared with 0x7E.
            __ctx.A0 = (uint)(0x800B0000);
            __ctx.V0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5F2));
            unchecked { __ctx.A0 = __ctx.A0 - (uint)(11472); }
            unchecked { __ctx.V0 = __ctx.V0 + (uint)(1); }
            unchecked { __ctx.V1 = __ctx.V0 << (3 & 31); }
            unchecked { __ctx.V1 = __ctx.V1 - __ctx.V0; }
            unchecked { __ctx.V1 = __ctx.V1 << (2 & 31); }
            unchecked { __ctx.V1 = __ctx.V1 - __ctx.V0; }
            unchecked { __ctx.V0 = __ctx.V1 << (4 & 31); }
            unchecked { __ctx.V0 = __ctx.V0 - __ctx.V1; }
            unchecked { __ctx.V0 = __ctx.V0 << (2 & 31); }
            unchecked { __ctx.V0 = __ctx.V0 + __ctx.A0; }
            __ctx.V1 = (uint)mem.ReadU32((uint)(__ctx.V0 + (uint)(48)));
            __ctx.V0 = (uint)(0x7E);
            // S2 counts iterations. The loop runs exactly four times, because the counter is
            // raised before each call and the loop exits once S2 is no longer below 4.
            __ctx.S2 = (uint)(0);
            if (__ctx.V1 == __ctx.V0)
            {
                while (true)
                {
                    unchecked { __ctx.S2 = __ctx.S2 + (uint)(1); }
                    __ctx.RA = (uint)(0x8010BC44);
                    func_8003246C(__ctx, mem);
                    // A2 = +0x5D4 + (first result & 0x1FF) − 256, an offset from -256 to +255. A3
                    // = +0x5D6 − (second result & 0x1FF) − 356, which lands 356 to 867 below.
                    // Example: results 300 and 10 with +0x5D4 = 1000 and +0x5D6 = 0 give A2 = 1044
                    // and A3 = -366.
                    __ctx.S0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5D4));
                    __ctx.V0 = __ctx.V0 & (uint)(0x1FF);
                    unchecked { __ctx.S0 = __ctx.S0 + __ctx.V0; }
                    unchecked { __ctx.S0 = __ctx.S0 - (uint)(256); }
                    __ctx.RA = (uint)(0x8010BC58);
                    func_8003246C(__ctx, mem);
                    __ctx.V0 = __ctx.V0 & (uint)(0x1FF);
                    __ctx.A2 = (uint)(__ctx.S0);
                    // The remaining arguments are +0x5F2 in A0, the phase +0x5EA in A1, and +0x5D8
                    // as the fifth argument at SP+16, all sign-extended.
                    __ctx.A0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5F2));
                    __ctx.A3 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5D6));
                    __ctx.A1 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5EA));
                    __ctx.V1 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)(ushort)0x5D8));
                    unchecked { __ctx.A3 = __ctx.A3 - __ctx.V0; }
                    unchecked { __ctx.A3 = __ctx.A3 - (uint)(356); }
                    mem.WriteU32((uint)(__ctx.SP + (uint)(16)), (uint)__ctx.V1);
                    __ctx.RA = (uint)(0x8010BC80);
                    func_8010C7A4(__ctx, mem);
                    unchecked { __ctx.V0 = (uint)((int)__ctx.S2 < 4 ? 1 : 0); }
                    if (__ctx.V0 == 0) break;
                    __ctx.A0 = (uint)(0x800B0000);
                }
                // After the loop, the linked 64-byte record goes to func_80043B50. The
                // sign-extended +0x5F0, the value func_8010B858 stored from func_80057280, goes to
                // func_800573E8.
                __ctx.A0 = (uint)(0x800B0000);
                __ctx.V0 = (uint)mem.ReadU32((uint)((uint)__ctx.S1 + (uint)(ushort)0x624));
                unchecked { __ctx.A0 = __ctx.A0 - (uint)(3352); }
                unchecked { __ctx.V0 = __ctx.V0 << (6 & 31); }
                unchecked { __ctx.A0 = __ctx.V0 + __ctx.A0; }
                __ctx.RA = (uint)(0x8010BCA0);
                func_80043B50(__ctx, mem);
                __ctx.A0 = (uint)(short)mem.ReadU16((uint)((uint)__ctx.S1 + (uint)((ushort)(short)1520)));
                __ctx.RA = (uint)(0x8010BCAC);
                func_800573E8(__ctx, mem);
            }
            // Reloads the saved registers and releases the frame on both paths.
            __ctx.RA = (uint)mem.ReadU32((uint)(__ctx.SP + 0x24));
            __ctx.S2 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x20));
            __ctx.S1 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x1C));
            __ctx.S0 = (uint)mem.ReadU32((uint)(__ctx.SP + 0x18));
            __ctx.SP = __ctx.SP + (uint)(40);
            return;
        }
    }
}
