/*
 * Sets up and updates one record in an array of 1580-byte records that starts at 0x800B3288.
 * func_801116CC picks the record by the index in A0, stores 1 at +1516, clears the halfword
 * counter at +1518 and stores 0x80111A94, the address of ptr_80111A94, at +1528. It then runs
 * slots 0 and 1 through the same fixed chain of setup calls. ptr_80111A94 takes the record in A0,
 * and its work depends on that counter at +1518: at 3 it makes two func_80116238 calls, at 12 it
 * loops 20 times over func_80116404, and from 12 on it resets the counter. Both keep values in the
 * registers in c and the emulated memory m, and follow the MIPS convention of saving S registers
 * and RA on their own stack frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dynamic;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // Function: func_801116CC | RAM: 0x801116CC
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801116CC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801116CCu);
            // Reserves a 40-byte frame: S0, S1 and RA are saved at +24, +28 and +32, while +16 and
            // +20 carry the fifth and sixth arguments of the calls below.
            c.SP = c.SP - 40;
            // Computes A0 * 1580 with shifts and adds: 3, then 3 + 96 = 99, then 396, then 395,
            // then 1580. For index 2 the offset is 3160.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = (uint)(c.V0 << 2);
            // The base 0x800B3288 plus the offset is the record address. S1 keeps it for the whole
            // function, which is why the caller's S1 is saved first.
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 12936;
            m.WriteU32(c.SP + 28, c.S1);
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 32, c.RA);
            m.WriteU32(c.SP + 24, c.S0);
            // Stores 1 at +1516 and clears the counter at +1518 that ptr_80111A94 reads. The word
            // at +1528 becomes 0x80111A94, the address of ptr_80111A94.
            m.WriteU8(c.S1 + 1516, (byte)(c.V0));
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 6804;
            m.WriteU16(c.S1 + 1518, 0x0000);
            m.WriteU32(c.S1 + 1528, c.V0);
            c.RA = 0x80111728u;
            // A0 is caller-saved under the MIPS convention, so it is reloaded from S1 before every
            // call that takes the record.
            func_80058418(c, m);
            c.A0 = c.S1;
            c.A1 = 0x2u;
            c.RA = 0x80111734u;
            func_80058478(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111748u;
            func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011175Cu;
            func_800584E4(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111770u;
            func_800584F4(c, m);
            c.A0 = c.S1;
            // Reads the word at 0x800DDA2C as an index and turns it into the address of a 44-byte
            // entry in the table at 0x800B2BA8 (times 3, 12, 11, then 44). Index 1 gives
            // 0x800B2BD4.
            c.V0 = 0x800E0000u;
            c.V0 = m.ReadU32(c.V0 - 9684);
            c.A1 = 0;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 11176;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x801117A4u;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801117B8u;
            func_8005857C(c, m);
            // The count is the signed halfword at offset 0 of the record. Zero or a negative value
            // skips the loop, so func_800586D8 is not called for this slot.
            c.V0 = (uint)((int)((short)m.ReadU16(c.S1)));
            if (((int)c.V0 >= 0x00000001))
            {
                c.S0 = 0;
                do
                {
                    c.A0 = c.S1;
                    c.A1 = 0;
                    // Passes the loop index both as a 16-bit and as an 8-bit value.
                    c.A2 = c.S0 & 0xFFFF;
                    c.A3 = c.S0 & 0xFF;
                    c.RA = 0x801117DCu;
                    func_800586D8(c, m);
                    // The count is read again after every call, so the loop bound follows any
                    // change made to it during the loop.
                    c.V0 = (uint)((int)((short)m.ReadU16(c.S1)));
                    c.S0 = c.S0 + 1;
                    c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                }
                while (c.V0 != 0);
            }
            else
            {
                c.S0 = 0;
            }
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111804u;
            // Slot 0 (A1 = 0) now goes through a fixed chain of calls that slot 1 repeats later.
            // The only argument that differs between the two chains is the one given to
            // func_80059290.
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80111818u;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8011182Cu;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Calls that take more than four arguments get the fifth and sixth in the stack words
            // at SP+16 and SP+20.
            m.WriteU32(c.SP + 16, c.A1);
            m.WriteU32(c.SP + 20, c.A1);
            c.RA = 0x80111848u;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V0 = 0x400;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.A1);
            c.RA = 0x80111868u;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0x1000;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80111888u;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0x2;
            c.RA = 0x8011189Cu;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0xFF;
            c.V0 = c.A3;
            // Slot 0 passes 0xFF in A3 and in both stack arguments of func_80059290; slot 1 passes
            // 0x40 there instead.
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x801118BCu;
            func_80059290(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0x1;
            c.RA = 0x801118D0u;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801118E4u;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801118F8u;
            func_800596EC(c, m);
            c.A0 = c.S1;
            c.V0 = 0x800E0000u;
            // Same 44-byte table lookup as for slot 0, but the index comes from the word at
            // 0x800DDA34.
            c.V0 = m.ReadU32(c.V0 - 9676);
            c.A1 = 0x1u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 11176;
            c.A2 = c.A2 + c.V0;
            c.RA = 0x8011192Cu;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80111940u;
            func_8005857C(c, m);
            // Same per-entry loop as for slot 0, now with A1 = 1.
            c.V0 = (uint)((int)((short)m.ReadU16(c.S1)));
            if (((int)c.V0 >= 0x00000001))
            {
                c.S0 = 0;
                do
                {
                    c.A0 = c.S1;
                    c.A1 = 0x1u;
                    c.A2 = c.S0 & 0xFFFF;
                    c.A3 = c.S0 & 0xFF;
                    c.RA = 0x80111964u;
                    func_800586D8(c, m);
                    c.V0 = (uint)((int)((short)m.ReadU16(c.S1)));
                    c.S0 = c.S0 + 1;
                    c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                }
                while (c.V0 != 0);
            }
            else
            {
                c.S0 = 0;
            }
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8011198Cu;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x801119A0u;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x801119B4u;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, c.A2);
            m.WriteU32(c.SP + 20, c.A2);
            c.RA = 0x801119D0u;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = c.A2;
            c.V0 = 0x400;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.A2);
            c.RA = 0x801119F0u;
            func_80058DEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = 0x1000;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80111A10u;
            func_80058F90(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = 0x2;
            c.RA = 0x80111A24u;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = 0x40;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80111A44u;
            func_80059290(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = c.A1;
            c.RA = 0x80111A58u;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80111A6Cu;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 0x1u;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80111A80u;
            func_800596EC(c, m);
            // Restores RA, S1 and S0 and releases the 40-byte frame.
            c.RA = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 40;
            return;
        }

        // Function: ptr_80111A94 | RAM: 0x80111A94
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111A94(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111A94u);
            // A 64-byte frame. S0 to S6 and RA are saved because the body keeps the record in S5,
            // the step count in S6 and loop values in S0 to S4 across calls.
            c.SP = c.SP - 64;
            m.WriteU32(c.SP + 52, c.S5);
            c.S5 = c.A0;
            m.WriteU32(c.SP + 60, c.RA);
            m.WriteU32(c.SP + 56, c.S6);
            m.WriteU32(c.SP + 48, c.S4);
            m.WriteU32(c.SP + 44, c.S3);
            m.WriteU32(c.SP + 40, c.S2);
            m.WriteU32(c.SP + 36, c.S1);
            m.WriteU32(c.SP + 32, c.S0);
            // At counter 0, func_800566F8 is called with the record still in A0 and A1 = 0. S6 =
            // 20 is set on both paths.
            c.V0 = (uint)m.ReadU16(c.S5 + 1518);
            if (c.V0 != 0)
            {
                c.S6 = 0x14;
            }
            else
            {
                c.S6 = 0x14;
                c.A1 = 0;
                c.RA = 0x80111AD4u;
                func_800566F8(c, m);
            }
            c.V0 = 0xFFFFFFFF;
            // Sets the signed count at offset 0 to -1. A count below 1 makes the loops over it in
            // func_801116CC run no iterations.
            m.WriteU16(c.S5, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S5 + 1518);
            c.V1 = 0x1;
            // Below 3 the counter itself is the value later stored at +1217 and +1273. At 3 or
            // more that value is counter mod 7 plus 3. The byte at +1517 is set to 1 either way.
            c.V0 = (c.V0 < 0x00000003) ? 1u : 0u;
            if (c.V0 != 0)
            {
                m.WriteU8(c.S5 + 1517, (byte)(c.V1));
                c.A0 = (uint)m.ReadU16(c.S5 + 1518);
            }
            else
            {
                m.WriteU8(c.S5 + 1517, (byte)(c.V1));
                // Divides by 7 without a divide instruction: the high word of counter *
                // 0x24924925, plus (counter - high) >> 1, shifted right 2, is counter / 7. For
                // counter 10: high = 1, (10 - 1) >> 1 = 4, (1 + 4) >> 2 = 1, remainder 10 - 7 = 3,
                // result 6.
                c.V1 = 0x24920000;
                c.A0 = (uint)m.ReadU16(c.S5 + 1518);
                c.V1 = c.V1 | 0x4925;
                ulong product = (ulong)c.A0 * (ulong)c.V1;
                c.LO = (uint)(product);
                c.HI = (uint)(product >> 32);
                c.V1 = c.HI;
                c.V0 = c.A0 - c.V1;
                c.V0 = c.V0 >> 1;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 >> 2;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 & 0xFFFF;
                c.A0 = c.A0 + 3;
            }
            c.V0 = (uint)m.ReadU16(c.S5 + 1518);
            m.WriteU8(c.S5 + 1217, (byte)(c.A0));
            // From 7 on, (counter - 5) * 64, clamped to 255, goes into the three halfwords at
            // +1250, +1252 and +1254. Counter 7 gives 128, 8 gives 192, and 9 and above give 255.
            // Below 7 they are left as they are.
            c.V0 = (c.V0 < 0x00000007) ? 1u : 0u;
            if (c.V0 != 0)
            {
                m.WriteU8(c.S5 + 1273, (byte)(c.A0));
            }
            else
            {
                m.WriteU8(c.S5 + 1273, (byte)(c.A0));
                c.V0 = (uint)m.ReadU16(c.S5 + 1518);
                c.V0 = c.V0 - 0x5;
                c.V1 = c.V0 << 6;
                c.V0 = ((int)c.V1 < 0x00000100) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V1 = 0xFF;
                }
                m.WriteU16(c.S5 + 1250, (ushort)c.V1);
                m.WriteU16(c.S5 + 1252, (ushort)c.V1);
                m.WriteU16(c.S5 + 1254, (ushort)c.V1);
            }
            c.V1 = (uint)m.ReadU16(c.S5 + 1518);
            c.V0 = 0x3;
            // At counter 3, func_80116238 is called twice with A0 = the signed halfword at +1492
            // minus 30, A1 = -875, A2 = 0 and A3 = 10. The stack arguments are 0x80, 0x40, 0x80
            // the first time and 0x40, 0x40, 0x80 the second.
            if (c.V1 != c.V0)
            {
                // V0 = 12 is loaded on both paths for the counter == 12 test below, where V1 holds
                // the counter.
                c.V0 = 0xC;
            }
            else
            {
                c.V0 = 0xC;
                c.A1 = 0xFFFFFC95u;
                c.A2 = 0;
                c.A3 = 0xA;
                c.S1 = 0x80;
                c.A0 = (uint)((int)((short)m.ReadU16(c.S5 + 1492)));
                c.S0 = 0x40;
                m.WriteU32(c.SP + 16, c.S1);
                m.WriteU32(c.SP + 20, c.S0);
                m.WriteU32(c.SP + 24, c.S1);
                c.A0 = c.A0 - 0x1E;
                c.RA = 0x80111BACu;
                func_80116238(c, m);
                c.S3 = 0x800B0000u;
                // After each call the word at 0x800AB1A8 is checked. Unless it is -1, it indexes
                // 64-byte entries at 0x800AF2E8, and the halfwords at +20 and +22 of that entry
                // are both set to 2000.
                c.V1 = m.ReadU32(c.S3 - 20056);
                c.S2 = 0xFFFFFFFF;
                if (c.V1 == c.S2)
                {
                    c.V0 = 0x800B0000u;
                }
                else
                {
                    c.V0 = 0x800B0000u;
                    c.V0 = c.V0 - 3352;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = 0x7D0;
                    m.WriteU16(c.V1 + 20, (ushort)c.V0);
                    m.WriteU16(c.V1 + 22, (ushort)c.V0);
                }
                c.A1 = 0xFFFFFC95u;
                c.A2 = 0;
                c.A0 = (uint)((int)((short)m.ReadU16(c.S5 + 1492)));
                c.A3 = 0xA;
                m.WriteU32(c.SP + 16, c.S0);
                m.WriteU32(c.SP + 20, c.S0);
                m.WriteU32(c.SP + 24, c.S1);
                c.A0 = c.A0 - 0x1E;
                c.RA = 0x80111BFCu;
                func_80116238(c, m);
                c.V1 = m.ReadU32(c.S3 - 20056);
                if (c.V1 == c.S2)
                {
                    c.V0 = 0x800B0000u;
                }
                else
                {
                    c.V0 = 0x800B0000u;
                    c.V0 = c.V0 - 3352;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = 0x7D0;
                    m.WriteU16(c.V1 + 20, (ushort)c.V0);
                    m.WriteU16(c.V1 + 22, (ushort)c.V0);
                }
                // The counter is read again, so the == 12 test uses its value after the two calls.
                c.V1 = (uint)m.ReadU16(c.S5 + 1518);
                c.V0 = 0xC;
            }
            if (c.V1 == c.V0)
            {
                // S6 is 20 here, so the empty case is not taken and the loop makes 20 calls to
                // func_80116404.
                if (c.S6 == 0)
                {
                    c.S4 = 0;
                }
                else
                {
                    c.S4 = 0;
                    c.S3 = c.S4;
                    do
                    {
                        if (c.S6 != 0)
                        {
                            // Emulates a signed divide of S3 by S6, with the quotient in LO. The
                            // zero and overflow checks around it call Bios.Break, but with a
                            // divisor of 20 neither case can occur.
                            if (c.S3 == 0x80000000 && c.S6 == 0xFFFFFFFF)
                            {
                                c.LO = 0x80000000;
                                c.HI = 0;
                            }
                            else
                            {
                                c.LO = (uint)((int)c.S3 / (int)c.S6);
                                c.HI = (uint)((int)c.S3 % (int)c.S6);
                            }
                        }
                        if (c.S6 == 0)
                        {
                            Bios.Break(c, m);
                        }
                        c.At = 0xFFFFFFFF;
                        if (c.S6 != c.At)
                        {
                            c.At = 0x80000000;
                        }
                        else
                        {
                            c.At = 0x80000000;
                            if (c.S3 == c.At)
                            {
                                Bios.Break(c, m);
                            }
                        }
                        // S2 = S3 / 20 truncated toward zero, then S3 drops by 875 for the next
                        // step. The steps give 0, -43, -87, -131 and so on.
                        c.S2 = c.LO;
                        c.S3 = c.S3 - 0x36B;
                        c.RA = 0x80111C74u;
                        func_8003246C(c, m);
                        c.S4 = c.S4 + 1;
                        c.S0 = c.V0;
                        // The angle passed to rsin is the quotient times 4, taken before S2 is
                        // jittered below.
                        c.A0 = c.S2 << 2;
                        c.RA = 0x80111C84u;
                        rsin(c, m);
                        c.S0 = c.S0 & 0x3F;
                        // Scales the rsin result by 100 (3, 24, 25, then 100) and shifts it right
                        // 12 arithmetically, so 4096 becomes 100 and -4096 becomes -100.
                        c.V1 = c.V0 << 1;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = c.V1 << 3;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = (uint)((int)c.V1 >> 0xC);
                        // x = the signed halfword at +1492, plus the first func_8003246C result
                        // masked to 0..63, minus (the scaled sine + 32).
                        c.S1 = (uint)((int)((short)m.ReadU16(c.S5 + 1492)));
                        c.V1 = c.V1 + 0x20;
                        c.S1 = c.S1 + c.S0;
                        c.S1 = c.S1 - c.V1;
                        c.RA = 0x80111CB4u;
                        func_8003246C(c, m);
                        // S2 is moved by the second func_8003246C result masked to 0..15, minus 8,
                        // so by -8 to 7.
                        c.V0 = c.V0 & 0xF;
                        c.S2 = c.S2 + c.V0;
                        c.S2 = c.S2 - 0x8;
                        c.RA = 0x80111CC4u;
                        func_8003246C(c, m);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A3 = 0x40;
                        // A2 = the signed halfword at +1496 plus the third result masked to 0..63,
                        // minus 32, so it lands -32 to 31 around that value. A3 = 64, and 64 and
                        // 255 go in the stack arguments.
                        c.A2 = (uint)((int)((short)m.ReadU16(c.S5 + 1496)));
                        c.V1 = c.A3;
                        m.WriteU32(c.SP + 16, c.V1);
                        c.V1 = 0xFF;
                        c.V0 = c.V0 & 0x3F;
                        m.WriteU32(c.SP + 20, c.V1);
                        c.A2 = c.A2 + c.V0;
                        c.A2 = c.A2 - 0x20;
                        c.RA = 0x80111CF4u;
                        func_80116404(c, m);
                        // S4 counts the steps taken; the loop stops once it reaches S6.
                        c.V0 = ((int)c.S4 < (int)c.S6) ? 1u : 0u;
                    }
                    while (c.V0 != 0);
                }
            }
            c.V0 = (uint)m.ReadU16(c.S5 + 1518);
            c.V0 = (c.V0 < 0x0000000C) ? 1u : 0u;
            if (c.V0 == 0)
            {
                // At 12 or more, the signed halfword at +1520 is read first, then the counter is
                // reset to 0, and that halfword is passed to func_800573E8 in A0 in place of the
                // record.
                c.A0 = (uint)((int)((short)m.ReadU16(c.S5 + 1520)));
                m.WriteU16(c.S5 + 1518, (ushort)0);
                c.RA = 0x80111D20u;
                func_800573E8(c, m);
            }
            // Restores RA and S0 to S6 and releases the 64-byte frame.
            c.RA = m.ReadU32(c.SP + 60);
            c.S6 = m.ReadU32(c.SP + 56);
            c.S5 = m.ReadU32(c.SP + 52);
            c.S4 = m.ReadU32(c.SP + 48);
            c.S3 = m.ReadU32(c.SP + 44);
            c.S2 = m.ReadU32(c.SP + 40);
            c.S1 = m.ReadU32(c.SP + 36);
            c.S0 = m.ReadU32(c.SP + 32);
            c.SP = c.SP + 64;
            return;
        }
    }
}
