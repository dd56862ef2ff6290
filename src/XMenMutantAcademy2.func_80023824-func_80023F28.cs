/*
 * Routines that run on an emulated CPU context: they read and write guest memory through IMemory,
 * take arguments in the A registers, return a result in V0, and announce themselves to CallRing on
 * entry. Three methods take an object pointer in A1 and choose between calls to func_8001DE28 and
 * func_80020F90, along with field values. The choice rests on two flag bytes and on a word masked
 * with a global. func_80023ADC and func_80023A98 fill a numbered word table once, guarded by a
 * flag at GP+808 that func_80023B60 clears. The rest mostly forward handle calls, turn a signed
 * value into a pair summing to 128, walk an offset list up to a 0xFFFFFFFF end mark, or choose an
 * action for an array of 1620-byte records through a jump table.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes an object pointer in A1 and picks one of three paths from its flag bytes at +1091
        /// and +1092 and a masked word at +216. Each path calls func_8001DE28 with different
        /// arguments and may update the halfword at +1104 from byte +1369. All three paths end by
        /// clearing byte +1095.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023824(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023824);
            // The 24-byte frame holds the caller's S0 at SP+16 and RA at SP+20. S0 keeps the
            // object pointer for the whole method, because A1 is reused for call arguments.
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = (uint)m.ReadU8(c.S0 + 1091);
            // Both arms clear the word at +48, so it is zeroed on every path. The first call runs
            // when either flag byte is nonzero; the masked test runs only when both are zero.
            if (c.V0 != 0)
            {
                m.WriteU32(c.S0 + 48, 0);
            }
            else
            {
                m.WriteU32(c.S0 + 48, 0);
                c.V0 = (uint)m.ReadU8(c.S0 + 1092);
                if (c.V0 == 0) goto L_800238AC;
            }
            // A0 is never written in this method, so func_8001DE28 receives the caller's A0 with
            // A1 = 0, A2 = 0, A3 = 9.
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 9;
            c.RA = 0x80023864;
            func_8001DE28(c, m); // 0x8001DE28
            m.WriteU8(c.S0 + 1095, (byte)0);
            goto L_80023904;

            L_800238AC:
            c.V0 = m.ReadU32(c.S0 + 216);
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 20668);
            c.V0 = c.V0 & c.V1;
            if (c.V0 == 0)
            {
                c.A1 = 0x1B;
            }
            else
            {
                c.A1 = 0x1B;
                c.A2 = 0;
                c.A3 = 6;
                c.RA = 0x80023894;
                func_8001DE28(c, m); // 0x8001DE28
                c.V0 = (uint)m.ReadU8(c.S0 + 1369);
                // A byte at +1369 of 7 or more stores that value minus 6 in the halfword at +1104,
                // so 10 gives 4. Values 0 to 6 leave +1104 unchanged.
                c.V0 = (uint)(c.V0 < 7 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = 0x1C;
                }
                else
                {
                    c.V0 = 0x1C;
                    c.V0 = (uint)m.ReadU8(c.S0 + 1369);
                    c.V0 = c.V0 - 6;
                    m.WriteU16(c.S0 + 1104, (ushort)c.V0);
                    c.V0 = 0x1C;
                }
                // Whichever arm ran, this branch ends with +112 = 0x1C and +1052 = 0x1B before the
                // shared exit.
                m.WriteU32(c.S0 + 112, c.V0);
                c.V0 = 0x1B;
                m.WriteU16(c.S0 + 1052, (ushort)c.V0);
                goto L_800238F8;
            }
            // A1 was set to 0x1B just above but is replaced by 0 here, so this path calls
            // func_8001DE28 with 0, 0, 6.
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 6;
            c.RA = 0x800238DC;
            func_8001DE28(c, m); // 0x8001DE28
            c.V0 = (uint)m.ReadU8(c.S0 + 1369);
            c.V0 = (uint)(c.V0 < 7 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = (uint)m.ReadU8(c.S0 + 1369);
                c.V0 = c.V0 - 6;
                m.WriteU16(c.S0 + 1104, (ushort)c.V0);
            }
            L_800238F8:
            m.WriteU8(c.S0 + 1095, (byte)0);
            L_80023904:
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Same shape as func_80023824 but with different codes. The flag path passes 5 with A3 =
        /// 9, sets +1052 to 0xC and uses a threshold of 10. The masked path passes 0x2C, and the
        /// fallback passes 5 with A3 = 6. All paths end by clearing byte +1095.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023914(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023914);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = (uint)m.ReadU8(c.S0 + 1091);
            if (c.V0 != 0)
            {
                m.WriteU32(c.S0 + 48, 0);
            }
            else
            {
                m.WriteU32(c.S0 + 48, 0);
                c.V0 = (uint)m.ReadU8(c.S0 + 1092);
                if (c.V0 == 0) goto L_800239AC;
            }
            c.A1 = 5;
            c.A2 = 0;
            c.A3 = 9;
            c.RA = 0x80023954;
            func_8001DE28(c, m); // 0x8001DE28
            c.V0 = (uint)m.ReadU8(c.S0 + 1369);
            // V1 is loaded with 0xC before the test so that both arms can store it in +1052.
            c.V1 = 0xC;
            // Below 10 the flag path leaves +1104 alone. Otherwise +1104 gets the byte minus 9, so
            // 12 gives 3.
            c.V0 = (uint)(c.V0 < 10 ? 1 : 0);
            if (c.V0 != 0)
            {
                m.WriteU16(c.S0 + 1052, (ushort)c.V1);
                goto L_800239F0;
            }
            m.WriteU16(c.S0 + 1052, (ushort)c.V1);
            c.V0 = (uint)m.ReadU8(c.S0 + 1369);
            c.V0 = c.V0 - 9;
            goto L_800239E4;

            L_800239AC:
            c.V0 = m.ReadU32(c.S0 + 216);
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 20668);
            c.V0 = c.V0 & c.V1;
            if (c.V0 == 0)
            {
                c.A1 = 0x2C;
            }
            else
            {
                c.A1 = 0x2C;
                c.A2 = 0;
                c.A3 = 6;
                c.RA = 0x8002399C;
                func_8001DE28(c, m); // 0x8001DE28
                c.V0 = 0x1C;
                m.WriteU32(c.S0 + 112, c.V0);
                // V0 is loaded with byte +1369 before the jump, so the shared test at L_800239E8
                // sees it, just as the fallback path loads it before reaching that label.
                c.V0 = (uint)m.ReadU8(c.S0 + 1369);
                c.V1 = 0x1B;
                m.WriteU16(c.S0 + 1052, (ushort)c.V1);
                goto L_800239E8;
            }
            c.A1 = 5;
            c.A2 = 0;
            c.A3 = 6;
            c.RA = 0x800239C4;
            func_8001DE28(c, m); // 0x8001DE28
            c.V0 = (uint)m.ReadU8(c.S0 + 1369);
            L_800239E8:
            c.V0 = (uint)(c.V0 < 7 ? 1 : 0);
            if (c.V0 != 0) goto L_800239F0;
            c.V0 = (uint)m.ReadU8(c.S0 + 1369);
            c.V0 = c.V0 - 6;
            L_800239E4:
            m.WriteU16(c.S0 + 1104, (ushort)c.V0);
            L_800239F0:
            m.WriteU8(c.S0 + 1095, (byte)0);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// The flag path calls func_80020F90 and sets +1052 to 0xC. The masked path calls
        /// func_8001DE28 with 0x23, 0, 6 and sets +112 = 0x24 and +1052 = 0x1B. The fallback only
        /// calls func_80020F90. No path touches +1104.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800239FC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800239FC);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = (uint)m.ReadU8(c.S0 + 1091);
            if (c.V0 != 0)
            {
                m.WriteU32(c.S0 + 48, 0);
            }
            else
            {
                m.WriteU32(c.S0 + 48, 0);
                c.V0 = (uint)m.ReadU8(c.S0 + 1092);
                if (c.V0 == 0) goto L_80023A58;
            }
            c.A0 = c.S0;
            c.RA = 0x80023A34;
            func_80020F90(c, m); // 0x80020F90
            c.V0 = 0xC;
            m.WriteU16(c.S0 + 1052, (ushort)c.V0);
            goto L_80023A80;

            L_80023A58:
            c.V0 = m.ReadU32(c.S0 + 216);
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 20668);
            c.V0 = c.V0 & c.V1;
            if (c.V0 == 0)
            {
                // A1 = 0x23 is not overwritten on the fallback path, so func_80020F90 receives it
                // there. The flag path passes A1 still holding the object pointer.
                c.A1 = 0x23;
            }
            else
            {
                c.A1 = 0x23;
                c.A2 = 0;
                c.A3 = 6;
                c.RA = 0x80023A68;
                func_8001DE28(c, m); // 0x8001DE28
                c.V0 = 0x24;
                m.WriteU32(c.S0 + 112, c.V0);
                c.V0 = 0x1B;
                m.WriteU16(c.S0 + 1052, (ushort)c.V0);
                goto L_80023A80;
            }
            c.A0 = c.S0;
            c.RA = 0x80023A84;
            func_80020F90(c, m); // 0x80020F90
            L_80023A80:
            m.WriteU8(c.S0 + 1095, (byte)0);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Fills the word table at 0x800D70B8 with 0, 1, …, n-2, where n is the count at GP+804,
        /// and returns 1 in V0. A count whose value minus 1 is zero or negative as a signed number
        /// writes nothing. For n = 4 the words at +0, +4 and +8 become 0, 1 and 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023A98(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023A98);
            // The 16-byte frame is reserved, but nothing is stored in it.
            c.SP = c.SP - 16;
            c.V0 = m.ReadU32(c.GP + 804);
            c.V0 = c.V0 - 1;
            if ((int)c.V0 <= 0)
            {
                c.V1 = 0;
                goto L_80023AD8;
            }
            c.V1 = 0;
            c.A1 = c.V0;
            c.V0 = 0x800D0000;
            c.A0 = c.V0 + 28856;
            L_80023AC0:
            m.WriteU32(c.A0, c.V1);
            c.V1 = c.V1 + 1;
            c.V0 = (uint)((int)c.V1 < (int)c.A1 ? 1 : 0);
            // A0 steps forward only while another word remains. It also gets one more step after
            // the last store, but A0 is not read after the loop.
            if (c.V0 == 0) goto L_80023AD4;
            c.A0 = c.A0 + 4;
            goto L_80023AC0;

            L_80023AD4:
            c.A0 = c.A0 + 4;
            L_80023AD8:
            c.V0 = 1;
            c.SP = c.SP + 16;
            return;
        }

        /// <summary>
        /// One-time setup. When the flag at GP+808 is zero, it stores A0 as the count, sets the
        /// flag to 1, fills the table and calls func_80023A98, which writes the same sequence again
        /// and leaves 1 in V0. When the flag is already set, nothing is written and V0 keeps the
        /// nonzero flag value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023ADC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023ADC);
            c.V0 = m.ReadU32(c.GP + 808);
            c.SP = c.SP - 24;
            if (c.V0 != 0)
            {
                m.WriteU32(c.SP + 16, c.RA);
            }
            else
            {
                m.WriteU32(c.SP + 16, c.RA);
                c.V0 = 1;
                // The count is stored before the fill, and func_80023A98 reads it back from
                // GP+804, so both fills use the same n.
                m.WriteU32(c.GP + 804, c.A0);
                c.A0 = c.A0 - 1;
                m.WriteU32(c.GP + 808, c.V0);
                if ((int)c.A0 <= 0)
                {
                    c.A1 = 0;
                    goto L_80023B28;
                }
                c.A1 = 0;
                c.V0 = 0x800D0000;
                c.V1 = c.V0 + 28856;
                L_80023B10:
                m.WriteU32(c.V1, c.A1);
                c.A1 = c.A1 + 1;
                c.V0 = (uint)((int)c.A1 < (int)c.A0 ? 1 : 0);
                if (c.V0 == 0) goto L_80023B24;
                c.V1 = c.V1 + 4;
                goto L_80023B10;

                L_80023B24:
                c.V1 = c.V1 + 4;
                L_80023B28:
                c.RA = 0x80023B28;
                func_80023A98(c, m); // 0x80023A98
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Indexes the word table at 0x8009E614 by the global word at 0x800AAFC8 minus 4 and
        /// returns that entry plus 1. A global of 5 reads the word at 0x8009E618.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023B38(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023B38);
            c.V0 = 0x800A0000;
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 20536);
            c.V0 = c.V0 - 6636;
            c.V1 = c.V1 - 4;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            c.V0 = c.V0 + 1;
            return;
        }

        /// <summary>
        /// Calls func_80066D20, then clears the GP+808 flag so that func_80023ADC will run its
        /// setup again, and returns 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023B60(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023B60);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x80023B70;
            func_80066D20(c, m); // 0x80066D20
            c.RA = m.ReadU32(c.SP + 16);
            c.V0 = 1;
            m.WriteU32(c.GP + 808, 0);
            c.SP = c.SP + 24;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023B84(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023B84);
            c.SP = c.SP - 40;
            c.V0 = 0x800B0000;
            m.WriteU32(c.SP + 24, c.S2);
            // S2 points at a global block at 0x800AB468; the word at its +28 is a base address
            // used below.
            c.S2 = c.V0 - 19352;
            m.WriteU32(c.SP + 32, c.RA);
            m.WriteU32(c.SP + 28, c.S3);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.A1 = m.ReadU32(c.S2 + 28);
            // func_80010AB8 gets 0x216 in A0 and the base in A1. The base is read again after the
            // call, and that value starts the list walk.
            c.A0 = 0x216;
            c.RA = 0x80023BB0;
            func_80010AB8(c, m); // 0x80010AB8
            c.S0 = m.ReadU32(c.S2 + 28);
            c.V1 = m.ReadU32(c.S0);
            c.V0 = 0xFFFFFFFF;
            if (c.V1 == c.V0)
            {
                c.S1 = 0;
                goto L_80023C10;
            }
            // S3 takes over the block pointer so that S2 can hold the 0xFFFFFFFF end mark. S1
            // counts entries from 0.
            c.S1 = 0;
            c.S3 = c.S2;
            c.S2 = c.V0;
            L_80023BC8:
            c.V0 = m.ReadU32(c.S3 + 28);
            c.A0 = m.ReadU32(c.S0);
            c.A1 = c.S1;
            c.A0 = c.V0 + c.A0;
            c.RA = 0x80023BE4;
            func_800668F8(c, m); // 0x800668F8
            // A zero result from func_800668F8 ends the walk early. V0 on return is the last
            // result, or 0xFFFFFFFF when the list starts with the end mark, and S1 is restored, so
            // the count is not returned.
            if (c.V0 == 0)
            {
                c.S0 = c.S0 + 8;
                goto L_80023C10;
            }
            c.S0 = c.S0 + 8;
            c.V0 = m.ReadU32(c.S0);
            if (c.V0 == c.S2) goto L_80023C08;
            c.S1 = c.S1 + 1;
            goto L_80023BC8;

            L_80023C08:
            c.S1 = c.S1 + 1;
            L_80023C10:
            c.RA = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
            return;
        }

        /// <summary>
        /// Opens a handle with func_800670A0 using the caller's arguments. Only a non-negative
        /// result is then set up with func_800680D0, func_80067F80 and func_80066E3C. V0 is 1 on
        /// both paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023C18(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023C18);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x80023C38;
            func_800670A0(c, m); // 0x800670A0
            c.S0 = c.V0;
            if ((int)c.S0 < 0)
            {
                c.A1 = c.S1 << 1;
                goto L_80023C7C;
            }
            // func_800680D0 gets A1 doubled and masked to an even 16-bit value: 0x20 gives 0x40,
            // and 0x8001 gives 0x2.
            c.A1 = c.S1 << 1;
            c.A0 = c.S0;
            c.A1 = c.A1 & 0xFFFE;
            c.RA = 0x80023C50;
            func_800680D0(c, m); // 0x800680D0
            c.A0 = c.S0;
            // The low 16 bits of the caller's A2 are sign-extended and passed as both A1 and A2 of
            // func_80067F80, so 0xFFFF becomes -1.
            c.A1 = c.S2 << 16;
            c.A1 = (uint)((int)c.A1 >> 16);
            c.A2 = c.A1;
            c.RA = 0x80023C64;
            func_80067F80(c, m); // 0x80067F80
            c.A0 = c.S0;
            c.RA = 0x80023C6C;
            func_80066E3C(c, m); // 0x80066E3C

            L_80023C7C:
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.V0 = 1;
            c.SP = c.SP + 32;
            return;
        }

        /// <summary>
        /// Forwards the caller's registers to func_80067BC8 and replaces its result with 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023C88(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023C88);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x80023C98;
            func_80067BC8(c, m); // 0x80067BC8
            c.RA = m.ReadU32(c.SP + 16);
            c.V0 = 1;
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Forwards all argument registers to func_80067E70 and returns whatever V0 it leaves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023CA8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023CA8);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x80023CB8;
            func_80067E70(c, m); // 0x80067E70
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023CC8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023CC8);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x80023CD8;
            func_80067CFC(c, m); // 0x80067CFC
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Makes the same call as func_80023C88 but keeps func_80067BC8's own V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023CE8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023CE8);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x80023CF8;
            func_80067BC8(c, m); // 0x80067BC8
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023D08(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023D08);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x80023D18;
            func_80066EA0(c, m); // 0x80066EA0
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// When A1 is zero or the flag at GP+812 is zero, forwards to func_800670A0. Otherwise it
        /// turns the signed halfword at A1+26 into a value v clamped to -64..64 and calls
        /// func_800681BC with 64 + v and 64 - v.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023D28(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023D28);
            c.SP = c.SP - 24;
            if (c.A1 == 0)
            {
                m.WriteU32(c.SP + 16, c.RA);
            }
            else
            {
                m.WriteU32(c.SP + 16, c.RA);
                c.V0 = m.ReadU32(c.GP + 812);
                if (c.V0 != 0) goto L_80023D9C;
            }
            c.RA = 0x80023D4C;
            func_800670A0(c, m); // 0x800670A0
            goto L_80023DA4;

            L_80023D9C:
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 26);
            c.V1 = m.ReadU32(c.GP + 816);
            // The shift uses only the low five bits of GP+816. A halfword of 256 with shift 3
            // gives 32, negated to -32, so A1 = 32 and A2 = 96.
            c.V0 = (uint)((int)c.V0 >> ((int)c.V1 & 31));
            c.V1 = 0 - c.V0;
            // Values above 64 clamp to 64 and values below -64 clamp to -64. This keeps A1 and A2
            // each within 0..128 and their sum at 128.
            c.V0 = (uint)((int)c.V1 < 65 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = (uint)((int)c.V1 < -64 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)c.V1 < -64 ? 1 : 0);
                c.V1 = 0x40;
                goto L_80023DB0;
            }
            if (c.V0 != 0)
            {
                c.V1 = 0xFFFFFFC0;
            }
            L_80023DB0:
            c.A2 = 0x40;
            c.A1 = c.V1 + c.A2;
            c.A2 = c.A2 - c.V1;
            c.RA = 0x80023D98;
            func_800681BC(c, m); // 0x800681BC
            L_80023DA4:
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Checks the same gate as func_80023E04: the byte at 0x800DE7B8 must be nonzero, and when
        /// the word at 0x800AAD1C is nonzero, the word at 0x800AA5B0 must be nonzero too. For a
        /// non-negative A0 it leaves the shifted A1 in V0 and its negation in V1, with no call and
        /// no stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023DA8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023DA8);
            c.V0 = 0x800E0000;
            c.V0 = (uint)m.ReadU8(c.V0 - 6216);
            if (c.V0 == 0) goto L_80023DDC;
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 21220);
            if (c.V0 != 0)
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 23120);
                if (c.V0 == 0) goto L_80023DDC;
            }
            if ((int)c.A0 >= 0)
            {
                c.V0 = m.ReadU32(c.GP + 816);
                c.V0 = (uint)((int)c.A1 >> ((int)c.V0 & 31));
                c.V1 = 0 - c.V0;
            }
            L_80023DDC:
            return;
        }

        /// <summary>
        /// When the gate passes and A0 is non-negative, turns A1 into the same clamped pair as
        /// func_80023D28, shifting A1 itself by GP+816 rather than reading a halfword. It then
        /// calls func_80068358 with A0 unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023E04(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023E04);
            c.V0 = 0x800E0000;
            c.V0 = (uint)m.ReadU8(c.V0 - 6216);
            c.SP = c.SP - 24;
            if (c.V0 == 0)
            {
                m.WriteU32(c.SP + 16, c.RA);
            }
            else
            {
                m.WriteU32(c.SP + 16, c.RA);
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 21220);
                if (c.V0 != 0)
                {
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 - 23120);
                    if (c.V0 == 0) goto L_80023E90;
                }
                if ((int)c.A0 >= 0)
                {
                    c.V0 = m.ReadU32(c.GP + 816);
                    // For example, A1 = -1000 with shift 2 gives -250, negated to 250 and clamped
                    // to 64, so func_80068358 gets A1 = 128 and A2 = 0.
                    c.V0 = (uint)((int)c.A1 >> ((int)c.V0 & 31));
                    c.V1 = 0 - c.V0;
                    c.V0 = (uint)((int)c.V1 < 65 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)((int)c.V1 < -64 ? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.V1 < -64 ? 1 : 0);
                        c.V1 = 0x40;
                        goto L_80023E38;
                    }
                    if (c.V0 != 0)
                    {
                        c.V1 = 0xFFFFFFC0;
                    }
                    L_80023E38:
                    c.A2 = 0x40;
                    c.A1 = c.V1 + c.A2;
                    c.A2 = c.A2 - c.V1;
                    c.RA = 0x80023E88;
                    func_80068358(c, m); // 0x80068358
                }
            }
            L_80023E90:
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Identical in effect to func_80023C88: it calls func_80067BC8 and returns 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023E98(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023E98);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x80023EA8;
            func_80067BC8(c, m); // 0x80067BC8
            c.RA = m.ReadU32(c.SP + 16);
            c.V0 = 1;
            c.SP = c.SP + 24;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023EB8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023EB8);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x80023EC8;
            func_80067CAC(c, m); // 0x80067CAC
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Calls func_80023D28 with A0 = 0x1C and A1 = 0, which takes its forwarding branch to
        /// func_800670A0. It then applies to the returned handle the same setup sequence as
        /// func_80023C18, but with fixed values 0x40 and 0x7F, 0x7F.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023ED8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023ED8);
            c.SP = c.SP - 24;
            c.A0 = 0x1C;
            c.A1 = 0;
            m.WriteU32(c.SP + 20, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x80023EF0;
            func_80023D28(c, m); // 0x80023D28
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 0x40;
            c.RA = 0x80023F00;
            func_800680D0(c, m); // 0x800680D0
            c.A0 = c.S0;
            c.A1 = 0x7F;
            c.A2 = c.A1;
            c.RA = 0x80023F10;
            func_80067F80(c, m); // 0x80067F80
            c.A0 = c.S0;
            c.RA = 0x80023F18;
            func_80066E3C(c, m); // 0x80066E3C
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        /// <summary>
        /// Chooses an action for record A0 in an array of 1620-byte records. A nonzero halfword at
        /// the record's +1206 sends it to func_80017F08. Otherwise A3 from 3 to 12 selects a
        /// jump-table entry, which may call func_800354F8 on record A1 with a flag of 1 or 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80023F28(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80023F28);
            c.SP = c.SP - 24;
            c.A2 = c.A0;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 11472;
            // The shift-and-subtract chain multiplies A0 + 1 by 1620 (through 7, 27 and 405
            // times). Added to 0x800AD330, this lands at 0x800AD984 + 1620 × A0, the same array
            // that is indexed by A1 below.
            c.V0 = c.A2 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 1206);
            // A nonzero signed halfword at the record's +1206 passes A0 to func_80017F08 and skips
            // the jump table.
            if (c.V0 == 0)
            {
                c.V1 = c.A3 - 3;
            }
            else
            {
                c.V1 = c.A3 - 3;
                c.A0 = c.A2;
                c.RA = 0x80023F78;
                func_80017F08(c, m); // 0x80017F08
                goto L_80023FF0;
            }
            // A3 - 3 is compared unsigned, so only A3 from 3 to 12 passes. Smaller values wrap to
            // a huge number and, like larger ones, return without a call.
            c.V0 = (uint)(c.V1 < 10 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 0x80090000;
            }
            else
            {
                c.V0 = 0x80090000;
                c.V0 = c.V0 + 23728;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                // The table at 0x80095CB0 holds code addresses. Three of them map to local labels;
                // any other goes to Dispatcher.Call, after which this method returns at once.
                c.V0 = m.ReadU32(c.V1);
                switch (c.V0)
                {
                    case 0x80023FA8: goto L_80023FD0;
                    case 0x80023FD8: goto L_80023FB0;
                    case 0x8002400C: goto L_80023FF0;
                    default: RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0); return;
                }
                L_80023FD0:
                c.V0 = c.A1 << 3;
                c.V0 = c.V0 - c.A1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000;
                c.A0 = c.A0 - 9852;
                c.A0 = c.V1 + c.A0;
                c.A1 = 1;
                goto L_80023FE0;

                L_80023FB0:
                c.V0 = c.A1 << 3;
                c.V0 = c.V0 - c.A1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000;
                c.A0 = c.A0 - 9852;
                c.A0 = c.V1 + c.A0;
                c.A1 = 0;
                L_80023FE0:
                c.RA = 0x8002400C;
                func_800354F8(c, m); // 0x800354F8
            }
            L_80023FF0:
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }
    }
}
