/*
 * Sets up a 1580-byte record chosen by the signed 16-bit index in S4, fills pooled 64-byte entries
 * from a 1620-byte record chosen by S3, and updates those entries. Four call_ methods reset the
 * record with three func_80058DEC calls, store a word at record+1528 and call func_80113B24 twenty
 * times. They then run the tail that call_80113A90 runs alone, which links the record to S3.
 * func_80113B24 gets a slot number from func_80043984 (0xFFFFFFFF means none), fills that entry
 * and stores the address of ptr_80113CFC at entry+56; ptr_80113CFC takes the entry in A0, moves
 * its fields and counts it down. Every call_ method ends by popping a 112-byte frame it never
 * pushed.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {

        /// <summary>
        /// Entered with S4 holding a 16-bit record index, S3 a source index, and a 112-byte frame
        /// already on the stack with the layout func_80113B24 builds (RA at SP+108, S4..S0 at
        /// SP+104..88); the tail pops that frame, so entering without one corrupts SP and the
        /// restored registers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80113780(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113780);
            // Shifting left then arithmetic-shifting right by 16 sign-extends the low half of S4,
            // so 0xFFFF becomes -1.
            c.V1 = c.S4 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            // Shift-and-add multiply giving 3v, 99v, 396v, 395v and then 1580v; for index 2 the
            // record starts 3160 bytes past the base added next.
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            // Three calls pass the record with second argument 0, 1 and 2, third 0 and fourth
            // 0x400; the stack arguments at SP+16 and SP+20 are rewritten to zero before each
            // call.
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0x400;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x801137CC;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 0x400;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x801137E8;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = 0x400;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80113804;
            func_80058DEC(c, m);
            // S1 counts spawns; it and S3 survive each call because func_80113B24 saves and
            // restores S0 through S4.
            c.S1 = 0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 12908;
            // The three bytes 56 apart are cleared here; call_80113910 sets them to 1 and
            // call_801139DC leaves them alone.
            m.WriteU8(c.S0 + 1216, (byte)(0u));
            m.WriteU8(c.S0 + 1272, (byte)(0u));
            m.WriteU8(c.S0 + 1328, (byte)(0u));
            // The four spawning call_ methods differ only in the fourth func_80058DEC argument,
            // this word, the flag bytes and the two loop arguments.
            m.WriteU32(c.S0 + 1528, c.V0);
            c.A0 = c.S3;
            while (true)
            {
                // Count 22 becomes each new entry's +24 countdown, and -80 (4294967216 as uint)
                // its +32 value; S3 becomes its +52 index.
                c.A1 = 22;
                c.A2 = 4294967216;
                c.RA = 0x80113830;
                func_80113B24(c, m);
                c.S1 = c.S1 + 1;
                // Signed compare against 20: S1 is 1..20 after each call, so the loop body runs
                // exactly 20 times.
                c.V0 = ((int)(c.S1) < 0x14) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                // A0 is reloaded because func_80113B24 overwrites it.
                c.A0 = c.S3;
            }
            c.A0 = c.S3;
            // Recomputes into A1 the same record address S0 got above.
            c.V0 = c.S4 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 12936;
            c.A1 = c.V0 << 1;
            c.A1 = c.A1 + c.V0;
            c.V1 = c.A1 << 5;
            c.A1 = c.A1 + c.V1;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A0;
            // This table base lies 1620 bytes before the one func_80113B24 uses, and the index is
            // S3+1 at stride 1620 (7, 27, 405 then times 4), so it reaches the same record as
            // index S3 there: -11472 + 1620 = -9852.
            c.A2 = 0x800B0000u;
            c.A2 = c.A2 - 11472;
            c.V1 = c.S3 + 1;
            c.A0 = c.V1 << 3;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A2;
            // Links the record to its source: +1522 gets S3, +1520 gets S4, byte +1569 is set to
            // 1, and +1532 copies the halfword at +52 of the S3 record.
            m.WriteU16(c.A1 + 1522, (ushort)(c.S3));
            m.WriteU16(c.A1 + 1520, (ushort)(c.S4));
            c.A0 = (uint)m.ReadU16(c.V1 + 52);
            c.V1 = 1u;
            m.WriteU8(c.A1 + 1569, (byte)(c.V1));
            m.WriteU16(c.A1 + 1532, (ushort)(c.A0));
            // Restores RA and S4..S0 from the caller's save slots and pops the 112-byte frame.
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
            return;
        }

        /// <summary>
        /// Same sequence as call_80113780 with a different word at +1528, and each of the 20
        /// entries gets a countdown of 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80113848(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113848);
            c.V1 = c.S4 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 0x400;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80113894;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 0x400;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x801138B0;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = 0x400;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x801138CC;
            func_80058DEC(c, m);
            c.S1 = 0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 11904;
            m.WriteU32(c.S0 + 1528, c.V0);
            m.WriteU8(c.S0 + 1216, (byte)(0u));
            m.WriteU8(c.S0 + 1272, (byte)(0u));
            m.WriteU8(c.S0 + 1328, (byte)(0u));
            c.A0 = c.S3;
            while (true)
            {
                // Countdown 10 and +32 value -80 for every entry spawned here.
                c.A1 = 10;
                c.A2 = 4294967216;
                c.RA = 0x801138F8;
                func_80113B24(c, m);
                c.S1 = c.S1 + 1;
                c.V0 = ((int)(c.S1) < 0x14) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.S3;
            }
            c.A0 = c.S3;
            c.V0 = c.S4 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 12936;
            c.A1 = c.V0 << 1;
            c.A1 = c.A1 + c.V0;
            c.V1 = c.A1 << 5;
            c.A1 = c.A1 + c.V1;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A0;
            c.A2 = 0x800B0000u;
            c.A2 = c.A2 - 11472;
            c.V1 = c.S3 + 1;
            c.A0 = c.V1 << 3;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A2;
            m.WriteU16(c.A1 + 1522, (ushort)(c.S3));
            m.WriteU16(c.A1 + 1520, (ushort)(c.S4));
            c.A0 = (uint)m.ReadU16(c.V1 + 52);
            c.V1 = 1u;
            m.WriteU8(c.A1 + 1569, (byte)(c.V1));
            m.WriteU16(c.A1 + 1532, (ushort)(c.A0));
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
            return;
        }

        /// <summary>
        /// Variant whose three func_80058DEC calls pass 0 instead of 0x400 as fourth argument; it
        /// sets the three flag bytes to 1 and gives entries a countdown of 23.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80113910(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113910);
            c.V1 = c.S4 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            // A3 copies A1, which is 0 here, so the fourth argument is zero.
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x8011395C;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80113978;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80113994;
            func_80058DEC(c, m);
            c.S1 = 0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 11604;
            m.WriteU32(c.S0 + 1528, c.V0);
            // Flag bytes +1216, +1272 and +1328 are set to 1 rather than cleared.
            c.V0 = 1u;
            m.WriteU8(c.S0 + 1216, (byte)(c.V0));
            m.WriteU8(c.S0 + 1272, (byte)(c.V0));
            m.WriteU8(c.S0 + 1328, (byte)(c.V0));
            c.A0 = c.S3;
            while (true)
            {
                c.A1 = 23;
                c.A2 = 4294967216;
                c.RA = 0x801139C4;
                func_80113B24(c, m);
                c.S1 = c.S1 + 1;
                c.V0 = ((int)(c.S1) < 0x14) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.S3;
            }
            c.A0 = c.S3;
            c.V0 = c.S4 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 12936;
            c.A1 = c.V0 << 1;
            c.A1 = c.A1 + c.V0;
            c.V1 = c.A1 << 5;
            c.A1 = c.A1 + c.V1;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A0;
            c.A2 = 0x800B0000u;
            c.A2 = c.A2 - 11472;
            c.V1 = c.S3 + 1;
            c.A0 = c.V1 << 3;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A2;
            m.WriteU16(c.A1 + 1522, (ushort)(c.S3));
            m.WriteU16(c.A1 + 1520, (ushort)(c.S4));
            c.A0 = (uint)m.ReadU16(c.V1 + 52);
            c.V1 = 1u;
            m.WriteU8(c.A1 + 1569, (byte)(c.V1));
            m.WriteU16(c.A1 + 1532, (ushort)(c.A0));
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
            return;
        }

        /// <summary>
        /// Variant with a zero fourth argument, no flag-byte writes, a countdown of 18 and a +32
        /// value of -105.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801139DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801139DC);
            c.V1 = c.S4 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            c.S0 = c.V1 << 1;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.V1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80113A28;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80113A44;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80113A60;
            func_80058DEC(c, m);
            c.S1 = 0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 12152;
            m.WriteU32(c.S0 + 1528, c.V0);
            c.A0 = c.S3;
            while (true)
            {
                c.A1 = 18;
                // 4294967191 is -105 as a 32-bit signed value.
                c.A2 = 4294967191;
                c.RA = 0x80113A80;
                func_80113B24(c, m);
                c.S1 = c.S1 + 1;
                c.V0 = ((int)(c.S1) < 0x14) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.S3;
            }
            c.A0 = c.S3;
            c.V0 = c.S4 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 12936;
            c.A1 = c.V0 << 1;
            c.A1 = c.A1 + c.V0;
            c.V1 = c.A1 << 5;
            c.A1 = c.A1 + c.V1;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A0;
            c.A2 = 0x800B0000u;
            c.A2 = c.A2 - 11472;
            c.V1 = c.S3 + 1;
            c.A0 = c.V1 << 3;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A2;
            m.WriteU16(c.A1 + 1522, (ushort)(c.S3));
            m.WriteU16(c.A1 + 1520, (ushort)(c.S4));
            c.A0 = (uint)m.ReadU16(c.V1 + 52);
            c.V1 = 1u;
            m.WriteU8(c.A1 + 1569, (byte)(c.V1));
            m.WriteU16(c.A1 + 1532, (ushort)(c.A0));
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
            return;
        }

        /// <summary>
        /// Only the linking tail: writes S3, S4, the flag at +1569 and the copied halfword into the
        /// S4 record and pops the 112-byte frame, with no reset and no spawns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80113A90(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113A90);
            c.V0 = c.S4 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 12936;
            c.A1 = c.V0 << 1;
            c.A1 = c.A1 + c.V0;
            c.V1 = c.A1 << 5;
            c.A1 = c.A1 + c.V1;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A0;
            c.A2 = 0x800B0000u;
            c.A2 = c.A2 - 11472;
            c.V1 = c.S3 + 1;
            c.A0 = c.V1 << 3;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A2;
            m.WriteU16(c.A1 + 1522, (ushort)(c.S3));
            m.WriteU16(c.A1 + 1520, (ushort)(c.S4));
            c.A0 = (uint)m.ReadU16(c.V1 + 52);
            c.V1 = 1u;
            m.WriteU8(c.A1 + 1569, (byte)(c.V1));
            m.WriteU16(c.A1 + 1532, (ushort)(c.A0));
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
            return;
        }

        /// <summary>
        /// Takes A0 = source index (kept in S1), A1 = countdown (S4) and A2 = signed value for +32
        /// (S3) and fills one 64-byte entry; its 112-byte frame has the layout the call_ tails pop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113B24(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113B24);
            c.SP = c.SP - 112;
            m.WriteU32(c.SP + 92, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 104, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 100, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 108, c.RA);
            m.WriteU32(c.SP + 96, c.S2);
            m.WriteU32(c.SP + 88, c.S0);
            c.RA = 0x80113B50;
            // func_80043984 returns a slot number or 0xFFFFFFFF; the result is stored at
            // 0x800B0000-20056 in both branches, so a -1 is recorded and nothing else happens.
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.A0 = c.V0;
            c.V0 = 4294967295u;
            if (c.A0 == c.V0)
            {
                m.WriteU32(c.V1 - 20056, c.A0);
            }
            else
            {
                m.WriteU32(c.V1 - 20056, c.A0);
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352;
                // Entry address is table base plus slot*64; slot 3 is 192 bytes in.
                c.V1 = c.A0 << 6;
                c.S0 = c.V1 + c.V0;
                c.A0 = c.S0;
                c.A1 = 110;
                c.A2 = 10;
                c.A3 = c.A2;
                // 0x80110000 + 15612 is 0x80113CFC, the value ptr_80113CFC passes to
                // CallRing.Enter, so +56 holds that routine's address.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 15612;
                m.WriteU32(c.S0 + 56, c.V0);
                c.V0 = 26;
                m.WriteU16(c.S0 + 2, (ushort)(c.V0));
                c.RA = 0x80113B9C;
                // func_8006D58C gets the entry with 110, 10, 10; ptr_80113CFC later calls it with
                // halved values from +38, +40 and +42.
                func_8006D58C(c, m);
                c.RA = 0x80113BA4;
                // V0 from this call is untouched by the setup below; its low 12 bits (0..4095)
                // become S2 and then +18.
                func_8003246C(c, m);
                // Source record is (0x800B0000-9852) + 1620*S1, via the shift chain 7, 27, 405
                // then times 4.
                c.V1 = c.S1 << 3;
                c.V1 = c.V1 - c.S1;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S1;
                c.A1 = c.V1 << 4;
                c.A1 = c.A1 - c.V1;
                c.A1 = c.A1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 9852;
                c.A0 = c.A1 + c.A0;
                // func_8007FB10 fills a buffer at SP+24; its halfwords at SP+32, 34 and 36 become
                // entry +8, +10 and +12.
                c.A1 = c.SP + 24;
                c.A3 = 0u;
                // Stack arguments are -100 and 0 here; ptr_80113CFC passes the entry's +32 value
                // and -105 instead.
                c.V1 = 4294967196u;
                c.A2 = 0x800D0000u;
                c.A2 = c.A2 + 25072;
                m.WriteU32(c.SP + 16, c.V1);
                // A2 comes from a table of 80-byte rows (S1*5*16), so index 2 reads the word at
                // base+160+56.
                c.V1 = c.S1 << 2;
                c.V1 = c.V1 + c.S1;
                c.V1 = c.V1 << 4;
                c.V1 = c.V1 + c.A2;
                m.WriteU32(c.SP + 20, 0u);
                c.A2 = m.ReadU32(c.V1 + 56);
                c.S2 = c.V0 & 0xFFF;
                c.RA = 0x80113C04;
                func_8007FB10(c, m);
                c.V0 = (uint)m.ReadU16(c.SP + 32);
                m.WriteU16(c.S0 + 8, (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16(c.SP + 34);
                m.WriteU16(c.S0 + 10, (ushort)(c.V0));
                c.V0 = (uint)m.ReadU16(c.SP + 36);
                m.WriteU16(c.S0 + 12, (ushort)(c.V0));
                c.RA = 0x80113C28;
                func_8003246C(c, m);
                // Magnitude 100..227, negated when the next result's low bit is set; the halfword
                // is reread signed so the negation is a 16-bit one.
                c.V0 = c.V0 & 0x7F;
                c.V0 = c.V0 + 100;
                m.WriteU16(c.S0 + 36, (ushort)(c.V0));
                c.RA = 0x80113C38;
                func_8003246C(c, m);
                c.V0 = c.V0 & 1;
                if (c.V0 != 0)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 36);
                    c.V0 = 0 - c.V0;
                    m.WriteU16(c.S0 + 36, (ushort)(c.V0));
                }
                // +32 keeps the caller's A2 value, which ptr_80113CFC passes on as a stack
                // argument.
                m.WriteU16(c.S0 + 32, (ushort)(c.S3));
                c.RA = 0x80113C5C;
                func_8003246C(c, m);
                // +34 gets magnitude 400..911 with its sign picked the same way; ptr_80113CFC adds
                // it to +22 each run.
                c.V0 = c.V0 & 0x1FF;
                c.V0 = c.V0 + 400;
                m.WriteU16(c.S0 + 34, (ushort)(c.V0));
                c.RA = 0x80113C6C;
                func_8003246C(c, m);
                c.V0 = c.V0 & 1;
                if (c.V0 != 0)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
                    c.V0 = 0 - c.V0;
                    m.WriteU16(c.S0 + 34, (ushort)(c.V0));
                }
                c.RA = 0x80113C90;
                func_8003246C(c, m);
                // +20 and +22 each get 500..2547 (mask 0x7FF plus 500).
                c.V0 = c.V0 & 0x7FF;
                c.V0 = c.V0 + 500;
                m.WriteU16(c.S0 + 20, (ushort)(c.V0));
                c.RA = 0x80113CA0;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.A1 = 2;
                c.V0 = c.V0 & 0x7FF;
                c.V0 = c.V0 + 500;
                m.WriteU16(c.A0 + 22, (ushort)(c.V0));
                c.V0 = 1u;
                // +24 is the countdown from A1, +18 the 12-bit value in S2, +52 the source index,
                // and byte +60 is set to 1.
                m.WriteU16(c.A0 + 24, (ushort)(c.S4));
                m.WriteU8(c.A0 + 4, (byte)(0u));
                m.WriteU16(c.A0 + 14, (ushort)(0u));
                m.WriteU16(c.A0 + 16, (ushort)(0u));
                m.WriteU16(c.A0 + 18, (ushort)(c.S2));
                m.WriteU16(c.A0 + 30, (ushort)(0u));
                m.WriteU16(c.A0 + 52, (ushort)(c.S1));
                m.WriteU8(c.A0 + 60, (byte)(c.V0));
                c.RA = 0x80113CDC;
                // Hands the finished entry to func_8006D400 with A1 = 2.
                func_8006D400(c, m);
            }
            // Both branches restore S0..S4, which the call_ loops rely on for S1 and S3.
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
            return;
        }

        /// <summary>
        /// Update for one entry passed in A0: refreshes +8/+10/+12 from the source record, moves
        /// +22 by +34 within 0..6000, turns +18 by +36 and counts +24 down, calling func_80043B50
        /// with the entry once it reaches zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80113CFC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113CFC);
            c.SP = c.SP - 96;
            m.WriteU32(c.SP + 88, c.S0);
            c.S0 = c.A0;
            c.A1 = c.SP + 24;
            c.A3 = 0u;
            m.WriteU32(c.SP + 92, c.RA);
            // Index and +32 value are read signed; the +32 value and -105 go out as the two stack
            // arguments to func_8007FB10.
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 52);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 32);
            c.V0 = 4294967191u;
            m.WriteU32(c.SP + 20, c.V0);
            m.WriteU32(c.SP + 16, c.V1);
            // Same lookups as in func_80113B24: the word at +56 of an 80-byte row, and the source
            // record at stride 1620.
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 56);
            c.V0 = c.A0 << 3;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            c.RA = 0x80113D70;
            func_8007FB10(c, m);
            // Buffer halfwords at SP+32 and 34 go to +8 and +10; the one at SP+36 is written to
            // +12 in whichever branch runs.
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            c.V1 = (uint)m.ReadU16(c.S0 + 34);
            m.WriteU16(c.S0 + 8, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            m.WriteU16(c.S0 + 10, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.S0 + 22);
            c.A0 = (uint)m.ReadU16(c.SP + 36);
            // +22 += +34 in 16 bits; a negative sum, e.g. 100 + (-300) = -200, sets +22 to 0 and
            // reverses +34 to 300.
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 22, (ushort)(c.V0));
            c.V0 = c.V0 << 16;
            if ((int)c.V0 >= 0)
            {
                m.WriteU16(c.S0 + 12, (ushort)(c.A0));
            }
            else
            {
                m.WriteU16(c.S0 + 12, (ushort)(c.A0));
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
                m.WriteU16(c.S0 + 22, (ushort)(0u));
                c.V0 = 0 - c.V0;
                m.WriteU16(c.S0 + 34, (ushort)(c.V0));
            }
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 22);
            // Upper bound: 6001 (0x1771) or more clamps +22 to 6000 and reverses +34, so 5800 +
            // 400 gives 6000 with +34 = -400.
            c.V0 = ((int)(c.V0) < 0x1771) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V1 = 6000u;
            }
            else
            {
                c.V1 = 6000u;
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
                m.WriteU16(c.S0 + 22, (ushort)(c.V1));
                c.V0 = 0 - c.V0;
                m.WriteU16(c.S0 + 34, (ushort)(c.V0));
            }
            c.V0 = (uint)m.ReadU16(c.S0 + 18);
            c.A0 = (uint)m.ReadU16(c.S0 + 36);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 24);
            // +18 advances by +36 with 16-bit wraparound on each run.
            c.V0 = c.V0 + c.A0;
            // While the signed countdown is below 6, func_8006D58C gets each of +38, +40 and +42
            // reduced to v - (v>>1): 101 gives 51, 100 gives 50, -101 gives -50.
            c.V1 = ((int)(c.V1) < 6) ? 1u : 0u;
            if (c.V1 == 0)
            {
                m.WriteU16(c.S0 + 18, (ushort)(c.V0));
            }
            else
            {
                m.WriteU16(c.S0 + 18, (ushort)(c.V0));
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 38);
                c.A2 = (uint)m.ReadU16(c.S0 + 40);
                c.A3 = (uint)m.ReadU16(c.S0 + 42);
                c.A1 = c.A1 << 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 17);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 17);
                c.A2 = c.V0 - c.A2;
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 17);
                c.A3 = c.V0 - c.A3;
                c.RA = 0x80113E38;
                func_8006D58C(c, m);
            }
            c.V0 = (uint)m.ReadU16(c.S0 + 24);
            // Countdown is decremented and tested signed; 1 becomes 0 and triggers func_80043B50
            // with the entry, as does any value already at or below 0.
            c.V0 = c.V0 - 1;
            m.WriteU16(c.S0 + 24, (ushort)(c.V0));
            c.V0 = c.V0 << 16;
            if ((int)c.V0 <= 0)
            {
                c.A0 = c.S0;
                c.RA = 0x80113E5C;
                func_80043B50(c, m);
            }
            // Restores RA and S0 and pops the 96-byte frame.
            c.RA = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 96;
            return;
        }

    }
}
