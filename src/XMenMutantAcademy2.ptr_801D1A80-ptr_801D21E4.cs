/*
 * These routines work on a MIPS-style register context (CpuContext) and memory (IMemory).
 * Arguments travel in A0–A3, with extra ones stored at SP+16 and up, and results come back in V0;
 * a routine that calls others pushes a frame on c.SP, saves RA and the S registers it uses, and
 * restores them before returning. They share global words addressed from the bases 2148204544,
 * 2149449728 and 2149515264, including a block of 64-byte records at 2149515264+30224 whose
 * entries are passed to func_8006D58C. ptr_801D1C30 seeds the countdown, flag and step values that
 * ptr_801D1C98 advances on each call, and ptr_801D21E4 switches to its own cycling value once that
 * flag is clear. Several routines take an object in A0 whose word at +8 is a second object holding
 * an index at +52 and a byte at +4; ptr_801D21D0 sets that byte and ptr_801D1D98 tests it.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Intrinsics.MipsIntrinsics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime;
using System.Runtime.CompilerServices;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// When the signed byte at 2149449728-6252 is nonzero, this makes one func_801CE534 call
        /// and one func_8006C268 call, positioned from the halfwords at +922 and +924 of the
        /// 2149515264+30224 block. The globals at 2148204544-19616 and -21828 are captured in S4/S5
        /// on entry and written back before returning, so the values stored there last only for its
        /// own calls. On every path V0 returns the word at A0+8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D1A80(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D1A80);
            // The 64-byte frame keeps S0–S6 and RA at SP+32..60, and SP+16..24 below them hold
            // stack arguments for the calls.
            c.SP = c.SP - 64;
            m.WriteU32((uint)(c.SP + 44), c.S3);
            c.S3 = 2148204544u;
            c.V1 = 2149449728u;
            m.WriteU32((uint)(c.SP + 48), c.S4);
            c.S4 = m.ReadU32((uint)(c.S3 - 19616));
            c.V1 = (uint)(sbyte)m.ReadU8((uint)(c.V1 - 6252));
            c.V0 = 2148204544u;
            m.WriteU32((uint)(c.SP + 52), c.S5);
            c.S5 = m.ReadU32((uint)(c.V0 - 21828));
            m.WriteU32((uint)(c.SP + 56), c.S6);
            c.S6 = c.A0;
            m.WriteU32((uint)(c.SP + 60), c.RA);
            m.WriteU32((uint)(c.SP + 40), c.S2);
            m.WriteU32((uint)(c.SP + 36), c.S1);
            // A zero byte skips all drawing, but S0 is still saved on this path because the shared
            // epilogue at L_801D1B20 reloads it from SP+32.
            if (c.V1 != 0u) {
                m.WriteU32((uint)(c.SP + 32), c.S0);
            }
            else {
                m.WriteU32((uint)(c.SP + 32), c.S0);
                c.V0 = m.ReadU32((uint)(c.S6 + 8));
                goto L_801D1B20;
            }
            // func_801CE534 gets A0 = halfword at +922 plus 62, A1 = halfword at +924 plus 2 (kept
            // in S1 for the second call), A2 = word at -6552 plus 40, A3 = 13, and the stack words
            // 499, 32 and 1.
            c.A2 = (uint)(int)32;
            c.A3 = (uint)(int)13;
            c.V0 = (uint)(int)499;
            c.S2 = (uint)(int)1;
            c.S0 = 2149515264u;
            // 922 is 14×64+26, an offset inside the same 64-byte-record block that ptr_801D1C98
            // and func_801D1F6C index.
            c.S0 = (uint)(int)(c.S0 + 30224);
            m.WriteU32((uint)(c.SP + 16), c.V0);
            c.V0 = 2149449728u;
            m.WriteU32((uint)(c.SP + 20), c.A2);
            m.WriteU32((uint)(c.SP + 24), c.S2);
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S0 + 922));
            c.S1 = (uint)(short)m.ReadU16((uint)(c.S0 + 924));
            c.A2 = m.ReadU32((uint)(c.V0 - 6552));
            c.A0 = (uint)(int)(c.A0 + 62);
            c.S1 = (uint)(int)(c.S1 + 2);
            c.A1 = c.S1;
            c.A2 = (uint)(int)(c.A2 + 40);
            c.RA = 0x801D1B18;
            func_801CE534(c, m);
            // The second call's A0 is the +922 halfword plus 78, and its A1 stays S1.
            c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 922));
            c.A0 = (uint)(int)(c.V0 + 78);
            c.V0 = 2149449728u;
            c.V1 = m.ReadU32((uint)(c.V0 - 7004));
            if (c.V1 == c.S2) {
                c.A1 = c.S1;
            }
            else {
                c.A1 = c.S1;
                c.V0 = 2149449728u;
                c.V0 = m.ReadU32((uint)(c.V0 - 6756));
                if (c.V0 != 0u) {
                    c.V0 = (uint)(int)2;
                }
                else {
                    c.V0 = (uint)(int)2;
                    // The global is set to 2 for this call. A2 is 4210752 (4194304|16448) when the
                    // -7004 word equals 2, and 8421504 (8388608|32896) otherwise.
                    m.WriteU32((uint)(c.S3 - 19616), c.V0);
                    c.A2 = (uint)(int)8388608;
                    if (c.V1 != c.V0) {
                        c.A2 = (uint)(int)(c.A2 | 32896);
                    }
                    else {
                        c.A2 = (uint)(int)(c.A2 | 32896);
                        c.A2 = (uint)(int)4194304;
                        c.A2 = (uint)(int)(c.A2 | 16448);
                    }
                    c.V0 = 2149449728u;
                    c.V0 = m.ReadU32((uint)(c.V0 - 6548));
                    c.A3 = (uint)(int)0;
                    m.WriteU32((uint)(c.SP + 16), c.V0);
                    c.RA = 0x801D1B78;
                    func_8006C268(c, m);
                    // This path skips the countdown below and goes straight to the restoring exit.
                    goto L_801D1C84;
                }
            }
            // A2 is 4290707456|49152 while the word at -7008 is zero and 4286513152|32768
            // otherwise. During the call the global at -19616 is zeroed and -21828 holds
            // 4286578688|32896.
            c.A2 = 4290707456u;
            c.A2 = (uint)(int)(c.A2 | 49152);
            c.S0 = 2149449728u;
            c.V1 = m.ReadU32((uint)(c.S0 - 7008));
            c.V0 = 2148204544u;
            if (c.V1 == 0u) {
                m.WriteU32((uint)(c.V0 - 19616), 0);
            }
            else {
                m.WriteU32((uint)(c.V0 - 19616), 0);
                c.A2 = 4286513152u;
                c.A2 = (uint)(int)(c.A2 | 32768);
            }
            c.T0 = 4286578688u;
            c.T0 = (uint)(int)(c.T0 | 32896);
            c.A3 = (uint)(int)0;
            c.V0 = 2149449728u;
            c.V1 = m.ReadU32((uint)(c.V0 - 6548));
            c.V0 = 2148204544u;
            m.WriteU32((uint)(c.V0 - 21828), c.T0);
            m.WriteU32((uint)(c.SP + 16), c.V1);
            c.RA = 0x801D1BC8;
            func_8006C268(c, m);
            // The countdown at -6544 is decremented, and when it reaches 0 or less it is reset to
            // 5 and bit 0 of -7008 is flipped. Example: starting from 5, four calls store 4, 3, 2
            // and 1; the fifth computes 0, stores 5 and flips -7008, so the A2 choice alternates
            // every five calls on this path.
            c.A0 = 2149449728u;
            c.V0 = m.ReadU32((uint)(c.A0 - 6544));
            c.V0 = (uint)(int)(c.V0 - 1);
            if ((int)c.V0 > 0) {
                m.WriteU32((uint)(c.A0 - 6544), c.V0);
            }
            else {
                m.WriteU32((uint)(c.A0 - 6544), c.V0);
                c.V0 = m.ReadU32((uint)(c.S0 - 7008));
                c.V1 = (uint)(int)5;
                m.WriteU32((uint)(c.A0 - 6544), c.V1);
                c.V0 = (uint)(int)(c.V0 ^ 1);
                m.WriteU32((uint)(c.S0 - 7008), c.V0);
            }
// This exit is shared by both drawing paths: it returns the A0+8 word and restores the two globals
// from S4/S5 before the saved registers are reloaded.
L_801D1C84:
            c.V0 = m.ReadU32((uint)(c.S6 + 8));
            c.V1 = 2148204544u;
            m.WriteU32((uint)(c.V1 - 19616), c.S4);
            c.V1 = 2148204544u;
            m.WriteU32((uint)(c.V1 - 21828), c.S5);
L_801D1B20:
            c.RA = m.ReadU32((uint)(c.SP + 60));
            c.S6 = m.ReadU32((uint)(c.SP + 56));
            c.S5 = m.ReadU32((uint)(c.SP + 52));
            c.S4 = m.ReadU32((uint)(c.SP + 48));
            c.S3 = m.ReadU32((uint)(c.SP + 44));
            c.S2 = m.ReadU32((uint)(c.SP + 40));
            c.S1 = m.ReadU32((uint)(c.SP + 36));
            c.S0 = m.ReadU32((uint)(c.SP + 32));
            c.SP = c.SP + 64;
            return;
        }

        /// <summary>
        /// Seeds the state that ptr_801D1C98 consumes: the -7112 flag is set to 1, the -7108
        /// countdown to 16, the step words -6528/-6524/-6520 to 6 and the accumulators
        /// -6540/-6536/-6532 to 38. It also clears -7104 and sets -7100 to 2. It must run before
        /// ptr_801D1C98, or that routine steps whatever those words already held.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D1C30(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D1C30);
            c.V1 = 2149449728u;
            c.V0 = (uint)(int)1;
            m.WriteU32((uint)(c.V1 - 7112), c.V0);
            c.V1 = 2149449728u;
            c.V0 = (uint)(int)16;
            m.WriteU32((uint)(c.V1 - 7108), c.V0);
            c.V0 = 2149449728u;
            m.WriteU32((uint)(c.V0 - 7104), 0);
            c.V0 = 2149449728u;
            c.V1 = (uint)(int)6;
            m.WriteU32((uint)(c.V0 - 6528), c.V1);
            c.V0 = 2149449728u;
            m.WriteU32((uint)(c.V0 - 6524), c.V1);
            c.V0 = 2149449728u;
            m.WriteU32((uint)(c.V0 - 6520), c.V1);
            c.V0 = 2149449728u;
            c.V1 = (uint)(int)38;
            m.WriteU32((uint)(c.V0 - 6540), c.V1);
            c.V0 = 2149449728u;
            m.WriteU32((uint)(c.V0 - 6536), c.V1);
            c.V0 = 2149449728u;
            m.WriteU32((uint)(c.V0 - 6532), c.V1);
            c.V1 = 2149449728u;
            c.V0 = (uint)(int)2;
            m.WriteU32((uint)(c.V1 - 7100), c.V0);
            return;
        }

        /// <summary>
        /// Each call decrements the -7108 countdown. While the -7112 flag is set and the countdown
        /// is nonzero, it adds each step to its accumulator and passes the three accumulators to
        /// func_8006D58C for eight 64-byte records from 2149515264+30224. With ptr_801D1C30's
        /// seeds, 15 calls step the values from 38 to 38+15×6 = 128, and the 16th clears -7112 and
        /// sets -7096 to 1 instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D1C98(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D1C98);
            c.V1 = 2149449728u;
            c.V0 = m.ReadU32((uint)(c.V1 - 7108));
            c.SP = c.SP - 40;
            m.WriteU32((uint)(c.SP + 36), c.RA);
            m.WriteU32((uint)(c.SP + 32), c.S4);
            m.WriteU32((uint)(c.SP + 28), c.S3);
            m.WriteU32((uint)(c.SP + 24), c.S2);
            m.WriteU32((uint)(c.SP + 20), c.S1);
            m.WriteU32((uint)(c.SP + 16), c.S0);
            // Once the countdown reaches exactly zero the sequence ends. Later calls keep
            // decrementing past zero, but they leave at the flag test.
            c.V0 = (uint)(int)(c.V0 - 1);
            if (c.V0 != 0u) {
                m.WriteU32((uint)(c.V1 - 7108), c.V0);
            }
            else {
                m.WriteU32((uint)(c.V1 - 7108), c.V0);
                c.V0 = 2149449728u;
                c.V1 = 2149449728u;
                m.WriteU32((uint)(c.V0 - 7112), 0);
                c.V0 = (uint)(int)1;
                m.WriteU32((uint)(c.V1 - 7096), c.V0);
                goto L_801D1F54;
            }
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32((uint)(c.V0 - 7112));
            if (c.V0 == 0u) {
                c.S1 = (uint)(int)0;
                goto L_801D1F54;
            }
            else {
                c.S1 = (uint)(int)0;
                c.V0 = 2149449728u;
                // S4, S3 and S2 hold the same base in saved registers, so the accumulators can be
                // reread after every call.
                c.S4 = (uint)(int)c.V0;
                c.V0 = 2149449728u;
                c.S3 = (uint)(int)c.V0;
                c.V0 = 2149449728u;
                c.S2 = (uint)(int)c.V0;
                c.V1 = 2149449728u;
                c.A0 = 2149515264u;
                c.S0 = (uint)(int)(c.A0 + 30224);
                c.A1 = 2149449728u;
                c.V0 = m.ReadU32((uint)(c.S4 - 6540));
                c.V1 = m.ReadU32((uint)(c.V1 - 6528));
                c.A1 = m.ReadU32((uint)(c.A1 - 6520));
                // Each accumulator gains its step and is written back, so the next call continues
                // from the new value.
                c.V0 = (uint)(int)(c.V0 + c.V1);
                c.V1 = 2149449728u;
                m.WriteU32((uint)(c.S4 - 6540), c.V0);
                c.V0 = m.ReadU32((uint)(c.S3 - 6536));
                c.A0 = m.ReadU32((uint)(c.V1 - 6524));
                c.V1 = m.ReadU32((uint)(c.S2 - 6532));
                c.V0 = (uint)(int)(c.V0 + c.A0);
                c.V1 = (uint)(int)(c.V1 + c.A1);
                m.WriteU32((uint)(c.S3 - 6536), c.V0);
                m.WriteU32((uint)(c.S2 - 6532), c.V1);
                c.A0 = c.S0;
// A0 is set to the current record before S0 advances, so call k receives base+30224+64k for k =
// 0..7, with the three accumulators reread from memory each time.
L_801D1F4C:
                c.S0 = (uint)(int)(c.S0 + 64);
                c.A1 = m.ReadU32((uint)(c.S4 - 6540));
                c.A2 = m.ReadU32((uint)(c.S3 - 6536));
                c.A3 = m.ReadU32((uint)(c.S2 - 6532));
                c.S1 = (uint)(int)(c.S1 + 1);
                c.RA = 0x801D1D6C;
                func_8006D58C(c, m);
                // S1 counts the calls, and the loop ends after the eighth.
                c.V0 = (uint)((int)c.S1 < 8 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.A0 = c.S0;
                    goto L_801D1F4C;
                }
                c.A0 = c.S0;
            }
L_801D1F54:
            c.RA = m.ReadU32((uint)(c.SP + 36));
            c.S4 = m.ReadU32((uint)(c.SP + 32));
            c.S3 = m.ReadU32((uint)(c.SP + 28));
            c.S2 = m.ReadU32((uint)(c.SP + 24));
            c.S1 = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 40;
            return;
        }

        /// <summary>
        /// Works on the object at A0+8, whose +52 halfword is an index. It sets that object's byte
        /// +4 to 0 or 1; only when it is 0 does it fill +48 and call func_8006D58C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D1D98(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D1D98);
            c.SP = c.SP - 24;
            c.A1 = 2149515264u;
            c.V0 = 2149449728u;
            m.WriteU32((uint)(c.SP + 20), c.RA);
            m.WriteU32((uint)(c.SP + 16), c.S0);
            c.S0 = m.ReadU32((uint)(c.A0 + 8));
            c.V0 = (uint)(int)(c.V0 - 6840);
            c.A2 = (uint)(short)m.ReadU16((uint)(c.S0 + 52));
            c.V1 = 4294967295u;
            c.A0 = (uint)(int)(c.A2 << 2);
            c.V0 = (uint)(int)(c.A0 + c.V0);
            // This reads the word at index×4+4 past 2149449728-6840. If it is −1, byte +4 becomes
            // 1 with no further checks.
            c.V0 = m.ReadU32((uint)(c.V0 + 4));
            c.A1 = m.ReadU32((uint)(c.A1 + 30172));
            if (c.V0 == c.V1) {
                c.V0 = 2148139008u;
                goto L_801D1E70;
            }
            else {
                c.V0 = 2148139008u;
                // Otherwise the word at 2148139008+8220+24+index×4 decides, and only the value 2
                // makes byte +4 zero.
                c.V0 = (uint)(int)(c.V0 + 8220);
                c.V0 = (uint)(int)(c.A0 + c.V0);
                c.V1 = m.ReadU32((uint)(c.V0 + 24));
                c.V0 = (uint)(int)2;
                if (c.V1 == c.V0) {
                    goto L_801D1E60;
                }
                else {
                    goto L_801D1E70;
                }
            }
L_801D1E60:
            m.WriteU8((uint)(c.S0 + 4), 0);
            goto L_801D1E78;
L_801D1E70:
            c.V0 = (uint)(int)1;
            m.WriteU8((uint)(c.S0 + 4), (byte)c.V0);
L_801D1E78:
            c.V0 = (uint)m.ReadU8((uint)(c.S0 + 4));
            if (c.V0 != 0u) {
                c.V0 = 2148204544u;
                goto L_801D1E88;
            }
            else {
                c.V0 = 2148204544u;
                // +48 comes from a two-step lookup: the word at 2148204544-21948+index×4 is used
                // as a word index into the table at 2149449728-6988. ptr_801D1E88 repeats this
                // lookup.
                c.V0 = (uint)(int)(c.V0 - 21948);
                c.A0 = (uint)(int)(c.A2 << 2);
                c.V0 = (uint)(int)(c.A0 + c.V0);
                c.V1 = 2149449728u;
                c.V0 = m.ReadU32((uint)(c.V0));
                c.V1 = (uint)(int)(c.V1 - 6988);
                c.V0 = (uint)(int)(c.V0 << 2);
                c.V0 = (uint)(int)(c.V0 + c.V1);
                c.V0 = m.ReadU32((uint)(c.V0));
                m.WriteU32((uint)(c.S0 + 48), c.V0);
                c.V0 = 2149449728u;
                c.V0 = (uint)(int)(c.V0 - 6572);
                // If the word at 2149449728-6572+index×4 is positive, the value passed on is
                // whatever V0 holds after func_801D1484 runs with the index in A0. Otherwise the
                // value is 128, which is loaded before that branch but replaced by the call.
                c.A0 = (uint)(int)(c.A0 + c.V0);
                c.V0 = m.ReadU32((uint)(c.A0));
                if ((int)c.V0 <= 0) {
                    c.V0 = (uint)(int)128;
                    c.A0 = c.S0;
                    goto L_801D1ECC;
                }
                else {
                    c.V0 = (uint)(int)128;
                    c.A0 = (uint)(int)c.A2;
                    c.RA = 0x801D1E5C;
                    func_801D1484(c, m);
                    c.A0 = c.S0;
                    goto L_801D1ECC;
                }
L_801D1ECC:
                c.A1 = (uint)(int)c.V0;
                c.A2 = (uint)(int)c.A1;
                c.A3 = (uint)(int)c.A1;
                c.RA = 0x801D1E78;
                func_8006D58C(c, m);
            }
L_801D1E88:
            c.RA = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Calls func_801D14F8 with the object at A0+8, then calls func_8006BFF0 positioned from
        /// that object's +26/+28 halfwords, with a stack word picked through the same lookup as
        /// ptr_801D1D98. The global at 2148204544-19616 is zeroed for that call and restored from
        /// S2 afterwards. V0 returns the A0+8 word.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D1E88(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D1E88);
            c.SP = c.SP - 48;
            m.WriteU32((uint)(c.SP + 36), c.S3);
            c.S3 = (uint)(int)c.A0;
            c.V0 = 2148204544u;
            m.WriteU32((uint)(c.SP + 40), c.RA);
            m.WriteU32((uint)(c.SP + 32), c.S2);
            m.WriteU32((uint)(c.SP + 28), c.S1);
            m.WriteU32((uint)(c.SP + 24), c.S0);
            c.S1 = m.ReadU32((uint)(c.S3 + 8));
            // The global is saved here so it can be put back after func_8006BFF0; ptr_801D1A80
            // does the same through S4.
            c.S2 = m.ReadU32((uint)(c.V0 - 19616));
            c.S0 = (uint)(short)m.ReadU16((uint)(c.S1 + 52));
            c.A0 = (uint)(int)c.S1;
            c.RA = 0x801D1EBC;
            func_801D14F8(c, m);
            c.A0 = 2149449728u;
            c.V1 = 2148204544u;
            c.V1 = (uint)(int)(c.V1 - 21948);
            c.V0 = (uint)(int)(c.S0 << 2);
            c.V0 = (uint)(int)(c.V0 + c.V1);
            c.V0 = m.ReadU32((uint)(c.V0));
            c.A0 = (uint)(int)(c.A0 - 6988);
            c.V0 = (uint)(int)(c.V0 << 2);
            c.V0 = (uint)(int)(c.V0 + c.A0);
            c.A3 = m.ReadU32((uint)(c.V0));
            // An index of zero uses A2 = 4293591040|60216 and A1 = the +28 halfword minus 12. A
            // nonzero index uses A2 = 4286513152|32768 and A1 = the +28 halfword plus 82. In both
            // cases A0 is the +26 halfword plus 100.
            if (c.S0 != 0u) {
                c.A2 = 4286513152u;
            }
            else {
                c.A2 = 4286513152u;
                c.A2 = 4293591040u;
                c.A2 = (uint)(int)(c.A2 | 60216);
                c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 26));
                c.V1 = (uint)(short)m.ReadU16((uint)(c.S1 + 28));
                c.A0 = (uint)(int)(c.V0 + 100);
                c.A1 = (uint)(int)(c.V1 - 12);
                goto L_801D1F3C;
            }
            c.A2 = (uint)(int)(c.A2 | 32768);
            c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 26));
            c.V1 = (uint)(short)m.ReadU16((uint)(c.S1 + 28));
            c.A0 = (uint)(int)(c.V0 + 100);
            c.A1 = (uint)(int)(c.V1 + 82);
L_801D1F3C:
            c.V1 = 2149449728u;
            c.V1 = (uint)(int)(c.V1 - 5312);
            // The stack word is read at (2149449728-5312)+(lookup+1)×4; for example, a lookup of 3
            // reads 16 bytes past the table start. A3 is fixed at 1.
            c.V0 = (uint)(int)(c.A3 + 1);
            c.V0 = (uint)(int)(c.V0 << 2);
            c.V0 = (uint)(int)(c.V0 + c.V1);
            c.S0 = 2148204544u;
            c.V0 = m.ReadU32((uint)(c.V0));
            c.A3 = (uint)(int)1;
            m.WriteU32((uint)(c.S0 - 19616), 0);
            m.WriteU32((uint)(c.SP + 16), c.V0);
            c.RA = 0x801D1F48;
            func_8006BFF0(c, m);
            // V0 is read before S3 is restored, because S3 still holds the incoming A0.
            c.V0 = m.ReadU32((uint)(c.S3 + 8));
            c.RA = m.ReadU32((uint)(c.SP + 40));
            c.S3 = m.ReadU32((uint)(c.SP + 36));
            m.WriteU32((uint)(c.S0 - 19616), c.S2);
            c.S2 = m.ReadU32((uint)(c.SP + 32));
            c.S1 = m.ReadU32((uint)(c.SP + 28));
            c.S0 = m.ReadU32((uint)(c.SP + 24));
            c.SP = c.SP + 48;
            return;
        }

        /// <summary>
        /// A0 and A1 are the first and last slot indices. It reads +1498 halfwords from slots
        /// first, first+1, last−1 and last, and +1500 halfwords from first and last. It adds fixed
        /// offsets chosen by slot first's byte at +1478, then passes the result to func_801CE5F0 as
        /// four value pairs plus the stack constants 507, 32 and 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D1F6C(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D1F6C);
            c.SP = c.SP - 56;
            m.WriteU32((uint)(c.SP + 48), c.RA);
            c.V0 = (uint)(int)(c.A0 + 1);
            // The inner indices are first+1 and last−1, but when first equals last both become
            // last, so every read hits one slot. Example: (0,3) reads slots 0, 1, 2 and 3, and
            // (5,5) reads slot 5 four times.
            if (c.A0 != c.A1) {
                c.A3 = (uint)(int)(c.A1 - 1);
                goto L_801D1F84;
            }
            else {
                c.A3 = (uint)(int)(c.A1 - 1);
                c.A3 = (uint)(int)c.A1;
                c.V0 = (uint)(int)c.A3;
                goto L_801D1F84;
            }
L_801D1F84:
            c.V1 = 2149515264u;
            c.V1 = (uint)(int)(c.V1 + 30224);
            // The shift by 6 multiplies by 64. Since 1498 = 23×64+26, 1500 = 23×64+28 and 1478 =
            // 23×64+6, slot i means the +26/+28 halfwords and the +6 byte of record i+23 from
            // 2149515264+30224.
            c.A0 = (uint)(int)(c.A0 << 6);
            c.A0 = (uint)(int)(c.A0 + c.V1);
            c.V0 = (uint)(int)(c.V0 << 6);
            c.V0 = (uint)(int)(c.V0 + c.V1);
            c.A2 = (uint)(short)m.ReadU16((uint)(c.V0 + 1498));
            c.V0 = (uint)(int)(c.A3 << 6);
            c.V0 = (uint)(int)(c.V0 + c.V1);
            c.T0 = (uint)(short)m.ReadU16((uint)(c.V0 + 1498));
            c.V0 = (uint)(int)(c.A1 << 6);
            c.V0 = (uint)(int)(c.V0 + c.V1);
            c.T1 = (uint)(short)m.ReadU16((uint)(c.A0 + 1498));
            c.V1 = (uint)(short)m.ReadU16((uint)(c.V0 + 1500));
            c.A3 = (uint)(short)m.ReadU16((uint)(c.V0 + 1498));
            c.V0 = (uint)m.ReadU8((uint)(c.A0 + 1478));
            c.A1 = (uint)(short)m.ReadU16((uint)(c.A0 + 1500));
            // If the byte is nonzero, first is left unchanged while first+1 gets +65, last−1 gets
            // +44 and last gets +109. If it is zero, first gets +44, first+1 gets +109, last gets
            // +65 and last−1 is unchanged. On both paths last's +1500 value gains 22.
            if (c.V0 == 0u) {
                c.V1 = (uint)(int)(c.V1 + 22);
            }
            else {
                c.V1 = (uint)(int)(c.V1 + 22);
                c.A2 = (uint)(int)(c.A2 + 65);
                c.T0 = (uint)(int)(c.T0 + 44);
                c.A3 = (uint)(int)(c.A3 + 109);
                goto L_801D1FEC;
            }
            c.T1 = (uint)(int)(c.T1 + 44);
            c.A2 = (uint)(int)(c.A2 + 109);
            c.A3 = (uint)(int)(c.A3 + 65);
L_801D1FEC:
            c.V0 = (uint)(int)507;
            m.WriteU32((uint)(c.SP + 32), c.V0);
            c.V0 = (uint)(int)32;
            m.WriteU32((uint)(c.SP + 36), c.V0);
            c.V0 = (uint)(int)1;
            c.A0 = (uint)(int)c.T1;
            m.WriteU32((uint)(c.SP + 24), c.A3);
            c.A3 = (uint)(int)c.A1;
            m.WriteU32((uint)(c.SP + 16), c.T0);
            m.WriteU32((uint)(c.SP + 20), c.V1);
            m.WriteU32((uint)(c.SP + 28), c.V1);
            m.WriteU32((uint)(c.SP + 40), c.V0);
            c.RA = 0x801D2024;
            func_801CE5F0(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 48));
            c.SP = c.SP + 56;
            return;
        }

        /// <summary>
        /// Reads byte +47 of the object whose address is the word at 2149515264+30172. If that byte
        /// is 5, it calls func_801D1F6C for the ranges 0–3, 4–7, 8–11 and 12–15; otherwise it calls
        /// it once for 0–15. V0 returns the A0+8 word, with A0 kept in S0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D2034(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D2034);
            c.V0 = 2149515264u;
            c.V0 = m.ReadU32((uint)(c.V0 + 30172));
            c.SP = c.SP - 24;
            m.WriteU32((uint)(c.SP + 16), c.S0);
            m.WriteU32((uint)(c.SP + 20), c.RA);
            c.V1 = (uint)m.ReadU8((uint)(c.V0 + 47));
            c.V0 = (uint)(int)5;
            if (c.V1 != c.V0) {
                c.S0 = (uint)(int)c.A0;
                goto L_801D2070;
            }
            else {
                c.S0 = (uint)(int)c.A0;
                c.A0 = (uint)(int)0;
                c.A1 = (uint)(int)3;
                c.RA = 0x801D2064;
                func_801D1F6C(c, m);
                c.A0 = (uint)(int)4;
                c.A1 = (uint)(int)7;
                c.RA = 0x801D2070;
                func_801D1F6C(c, m);
                c.A0 = (uint)(int)8;
                c.A1 = (uint)(int)11;
                c.RA = 0x801D207C;
                func_801D1F6C(c, m);
                // A0 = 12 shares the final call with the 0–15 path, which only needs A1 = 15.
                c.A0 = (uint)(int)12;
                goto L_801D2074;
            }
L_801D2070:
            c.A0 = (uint)(int)0;
L_801D2074:
            c.A1 = (uint)(int)15;
            c.RA = 0x801D2090;
            func_801D1F6C(c, m);
            c.V0 = m.ReadU32((uint)(c.S0 + 8));
            c.RA = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// The halfword at 2149580800-32174 decides how the object at A0+8 is updated. Inside
        /// 52..63, its +2 halfword and +6 byte are set from its +52 index; outside, they are reset.
        /// Each update then calls func_8006D58C with that object and 114 in A1–A3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D20A4(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D20A4);
            c.SP = c.SP - 24;
            c.V0 = 2149580800u;
            c.V0 = (uint)m.ReadU16((uint)(c.V0 - 32174));
            m.WriteU32((uint)(c.SP + 16), c.RA);
            c.A0 = m.ReadU32((uint)(c.A0 + 8));
            // The compare is unsigned after subtracting 52, so values below 52 wrap to large
            // numbers and fail; only 52..63 pass.
            c.V0 = (uint)(int)(c.V0 - 52);
            c.V0 = (uint)((c.V0 < 12u) ? 1 : 0);
            c.A2 = (uint)(short)m.ReadU16((uint)(c.A0 + 52));
            // Outside the range, a +2 value of 24 returns without a call. Any other value is reset
            // to 24 with +6 set to 0, and then the call is made.
            if (c.V0 == 0u) {
                c.A1 = (uint)(int)114;
            }
            else {
                c.A1 = (uint)(int)114;
                c.V1 = (uint)(short)m.ReadU16((uint)(c.A0 + 2));
                c.V0 = (uint)(int)24;
                // Inside the range, it acts only while +2 is 24, so the change is made once until
                // the out-of-range branch resets it.
                if (c.V1 != c.V0) {
                    goto L_801D21C0;
                }
                // The index becomes V1 as follows: 0→0, 1→1, 14→2, 15→3, and any other
                // index→(index+2)&3. For index 5 that gives 7&3 = 3.
                if (c.A2 != 0u) {
                    c.V0 = (uint)(int)1;
                }
                else {
                    c.V0 = (uint)(int)1;
                    c.V1 = (uint)(int)0;
                    goto L_801D2124;
                }
                if (c.A2 == c.V0) {
                    c.V1 = (uint)(int)c.V0;
                }
                else {
                    c.V1 = (uint)(int)c.V0;
                    c.V0 = (uint)(int)14;
                    if (c.A2 != c.V0) {
                        c.V0 = (uint)(int)15;
                    }
                    else {
                        c.V0 = (uint)(int)15;
                        c.V1 = (uint)(int)2;
                        goto L_801D2120;
                    }
                    if (c.A2 != c.V0) {
                        c.V0 = (uint)(int)(c.A2 + 2);
                    }
                    else {
                        c.V0 = (uint)(int)(c.A2 + 2);
                        c.V1 = (uint)(int)3;
                        goto L_801D2120;
                    }
                    c.V1 = (uint)(int)(c.V0 & 3);
                }
L_801D2120:
                c.V0 = (uint)(int)1;
// V1 sets (+2, +6) as 0→(26,0), 1→(27,3), 2→(27,0) and 3→(26,3), so index 5 stores 26 and 3.
L_801D2124:
                if (c.V1 == c.V0) {
                    c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                }
                else {
                    c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.V0 = (uint)(int)2;
                    }
                    else {
                        c.V0 = (uint)(int)2;
                        if (c.V1 == 0u) {
                            c.A2 = (uint)(int)c.A1;
                            goto L_801D216C;
                        }
                        c.A2 = (uint)(int)c.A1;
                        c.A3 = (uint)(int)c.A1;
                        goto L_801D21B8;
                    }
                    if (c.V1 == c.V0) {
                        c.V0 = (uint)(int)3;
                        goto L_801D2180;
                    }
                    c.V0 = (uint)(int)3;
                    if (c.V1 == c.V0) {
                        c.A2 = (uint)(int)c.A1;
                        goto L_801D219C;
                    }
                    c.A2 = (uint)(int)c.A1;
                    c.A3 = (uint)(int)c.A1;
                    goto L_801D21B8;
L_801D216C:
                    c.V0 = (uint)(int)26;
                    goto L_801D21A8;
                }
                c.V0 = (uint)(int)27;
                m.WriteU16((uint)(c.A0 + 2), (ushort)c.V0);
                c.V0 = (uint)(int)3;
                m.WriteU8((uint)(c.A0 + 6), (byte)c.V0);
                goto L_801D2200;
L_801D2180:
                c.V0 = (uint)(int)27;
L_801D21A8:
                m.WriteU16((uint)(c.A0 + 2), (ushort)c.V0);
                m.WriteU8((uint)(c.A0 + 6), 0);
                goto L_801D2200;
L_801D219C:
                c.V0 = (uint)(int)26;
                m.WriteU16((uint)(c.A0 + 2), (ushort)c.V0);
                m.WriteU8((uint)(c.A0 + 6), (byte)c.V1);
L_801D2200:
                c.A2 = (uint)(int)c.A1;
                c.A3 = (uint)(int)c.A1;
                goto L_801D21B8;
            }
            c.V0 = (uint)(short)m.ReadU16((uint)(c.A0 + 2));
            c.V1 = (uint)(int)24;
            if (c.V0 == c.V1) {
                c.A2 = (uint)(int)c.A1;
                goto L_801D21C0;
            }
            c.A2 = (uint)(int)c.A1;
            c.A3 = (uint)(int)c.A1;
            m.WriteU16((uint)(c.A0 + 2), (ushort)c.V1);
            m.WriteU8((uint)(c.A0 + 6), 0);
L_801D21B8:
            c.RA = 0x801D21C0;
            func_8006D58C(c, m);
L_801D21C0:
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Sets byte +4 of the object at A0+8 to 1, the byte that makes ptr_801D1D98 return early,
        /// and returns 0 in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D21D0(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D21D0);
            c.V1 = m.ReadU32((uint)(c.A0 + 8));
            c.V0 = (uint)(int)1;
            m.WriteU8((uint)(c.V1 + 4), (byte)c.V0);
            c.V0 = (uint)(int)0;
            return;
        }

        /// <summary>
        /// While the -7112 flag, which ptr_801D1C98 clears when its countdown ends, is set, this
        /// only re-sends the current -6516 value. Once the flag is clear, it steps a counter at
        /// -6512 through 43 values, moves -6516 by 2 toward 64 or 32, and sends the result. The
        /// base 2149515264+30992 is 30224+12×64, so the two records are 12 and 13 of the block
        /// ptr_801D1C98 walks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D21E4(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D21E4);
            c.SP = c.SP - 32;
            m.WriteU32((uint)(c.SP + 24), c.S2);
            c.S2 = 2149449728u;
            c.V0 = m.ReadU32((uint)(c.S2 - 7112));
            m.WriteU32((uint)(c.SP + 28), c.RA);
            m.WriteU32((uint)(c.SP + 20), c.S1);
            if (c.V0 == 0u) {
                m.WriteU32((uint)(c.SP + 16), c.S0);
            }
            else {
                m.WriteU32((uint)(c.SP + 16), c.S0);
                c.S1 = 2149449728u;
                c.S0 = 2149515264u;
                c.S0 = (uint)(int)(c.S0 + 30992);
                c.A1 = m.ReadU32((uint)(c.S1 - 6516));
                c.A0 = (uint)(int)c.S0;
                c.A2 = (uint)(int)c.A1;
                c.A3 = (uint)(int)c.A1;
                c.RA = 0x801D2224;
                func_8006D58C(c, m);
                c.A1 = m.ReadU32((uint)(c.S1 - 6516));
                c.A0 = (uint)(int)(c.S0 + 64);
                c.A2 = (uint)(int)c.A1;
                c.A3 = (uint)(int)c.A1;
                c.RA = 0x801D2238;
                func_8006D58C(c, m);
                // The flag is reread after both calls. If it is now zero, the same call continues
                // into the stepping below and sends the value again.
                c.V0 = m.ReadU32((uint)(c.S2 - 7112));
                if (c.V0 != 0u) {
                    goto L_801D2378;
                }
            }
            c.S0 = 2149449728u;
            c.V0 = m.ReadU32((uint)(c.S0 - 6512));
            // While the counter is 0, func_801D4480 is called with 17, which happens once per
            // cycle.
            if (c.V0 == 0u) {
                c.A0 = (uint)(int)17;
                c.RA = 0x801D2264;
                func_801D4480(c, m);
            }
            c.V1 = m.ReadU32((uint)(c.S0 - 6512));
            // Below 42 the counter is incremented, and at 42 or more it is reset to 0, so it runs
            // 0..42 and then wraps.
            c.V0 = (uint)((int)c.V1 < 42 ? 1 : 0);
            if (c.V0 == 0u) {
                c.V0 = (uint)(int)(c.V1 + 1);
            }
            else {
                c.V0 = (uint)(int)(c.V1 + 1);
                m.WriteU32((uint)(c.S0 - 6512), c.V0);
                goto L_801D22E4;
            }
            m.WriteU32((uint)(c.S0 - 6512), 0);
L_801D22E4:
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32((uint)(c.V0 - 6512));
            // For counter values 0..20, -6516 rises by 2, capped at 64; for 21..42 it falls by 2,
            // floored at 32. Example: 62 becomes 64, and 64 computes 66 but stores 64.
            c.V0 = (uint)((int)c.V0 < 21 ? 1 : 0);
            if (c.V0 == 0u) {
                c.V1 = 2149449728u;
            }
            else {
                c.V1 = 2149449728u;
                c.V0 = m.ReadU32((uint)(c.V1 - 6516));
                c.V0 = (uint)(int)(c.V0 + 2);
                m.WriteU32((uint)(c.V1 - 6516), c.V0);
                c.V0 = (uint)((int)c.V0 < 65 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.S1 = 2149449728u;
                    goto L_801D2358;
                }
                c.S1 = 2149449728u;
                c.V0 = (uint)(int)64;
                goto L_801D2334;
            }
            c.V0 = m.ReadU32((uint)(c.V1 - 6516));
            c.V0 = (uint)(int)(c.V0 - 2);
            m.WriteU32((uint)(c.V1 - 6516), c.V0);
            c.V0 = (uint)((int)c.V0 < 32 ? 1 : 0);
            if (c.V0 == 0u) {
                c.V0 = (uint)(int)32;
                goto L_801D2344;
            }
            c.V0 = (uint)(int)32;
L_801D2334:
            m.WriteU32((uint)(c.V1 - 6516), c.V0);
L_801D2344:
            c.S1 = 2149449728u;
L_801D2358:
            c.S0 = 2149515264u;
            c.S0 = (uint)(int)(c.S0 + 30992);
            c.A1 = m.ReadU32((uint)(c.S1 - 6516));
            c.A0 = (uint)(int)c.S0;
            c.A2 = (uint)(int)c.A1;
            c.A3 = (uint)(int)c.A1;
            c.RA = 0x801D2300;
            func_8006D58C(c, m);
            c.A1 = m.ReadU32((uint)(c.S1 - 6516));
            c.A0 = (uint)(int)(c.S0 + 64);
            c.A2 = (uint)(int)c.A1;
            c.A3 = (uint)(int)c.A1;
            c.RA = 0x801D2314;
            func_8006D58C(c, m);
L_801D2378:
            c.RA = m.ReadU32((uint)(c.SP + 28));
            c.S2 = m.ReadU32((uint)(c.SP + 24));
            c.S1 = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 32;
            return;
        }
    }
}
