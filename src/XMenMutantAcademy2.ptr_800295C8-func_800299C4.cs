/*
 * Updates 16-bit fields of objects and a small mode machine kept in words addressed from GP. Each
 * routine works on the register context c and memory m, and keeps the object pointer that arrives
 * in A0 in S0 so that it survives the calls it makes. ptr_800295C8 scales fields +38..+42 up and
 * then down around a counter at +24, and bounces fields +8 and +12 between bounds. ptr_80029720
 * picks a jump-table entry indexed by the word at GP+892 and runs the matching case, and the five
 * call_ routines repeat those case bodies followed by its common tail. func_80029984 and
 * func_800299C4 gate a fixed loop and several call chains on the value at 0x800B0000 - 20684 and
 * on results of func_8003246C.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Runs once per call on the object at A0. The signed counter at +24 picks the phase: below
        /// 4, fields +38/+40/+42 grow by 63/16/16 and func_8006D58C receives the new values; from
        /// 251 upward they shrink by the same steps. Then +8 and +12 advance by the fields at +32
        /// and +36 and bounce at their bounds, and +24 is incremented. The routine uses a 24-byte
        /// frame with S0 at SP+16 and RA at SP+20, restored at exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_800295C8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800295C8u);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            // S0 keeps the object pointer across the calls below, because A0 is reloaded as an
            // argument before several of them.
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            // This is a signed read, so negative counter values such as -1 also count as below 4
            // and take the grow branch.
            c.V0 = (uint)((int)(short)m.ReadU16((uint)((int)c.S0 + 24)));
            c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 38));
                // Sums are truncated to 16 bits on write, so a stored 65500 plus 63 becomes 27.
                c.V0 = (uint)(int)c.V0 + 63;
                m.WriteU16((uint)((int)c.S0 + 38), (ushort)(c.V0 & 0xFFFFu));
                c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 40));
                // A1 and A2 get the updated fields read back sign-extended; A0 still holds the
                // object pointer from entry, untouched so far.
                c.A1 = (uint)(int)(short)m.ReadU16((uint)((int)c.S0 + 38));
                c.V0 = (uint)(int)c.V0 + 16;
                m.WriteU16((uint)((int)c.S0 + 40), (ushort)(c.V0 & 0xFFFFu));
                c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 42));
                c.A2 = (uint)(int)(short)m.ReadU16((uint)((int)c.S0 + 40));
                c.V0 = (uint)(int)c.V0 + 16;
                // Shifting left 16 and then arithmetically right 16 sign-extends the new +42
                // value, so A3 is formed the same way as A1 and A2.
                c.A3 = (uint)((int)c.V0 << 16);
                c.A3 = (uint)((int)(int)c.A3 >> 16);
                m.WriteU16((uint)((int)c.S0 + 42), (ushort)(c.V0 & 0xFFFFu));
                c.RA = 0x80029628u;
                func_8006D58C(c, m);
            }
            c.V0 = (uint)((int)(short)m.ReadU16((uint)((int)c.S0 + 24)));
            // Counter values 4..250 skip both scaling branches. Starting from 0, the grow branch
            // runs for counters 0..3 and the shrink branch for 251..255.
            c.V0 = (uint)((int)c.V0 < 251 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = c.S0;
            }
            else
            {
                c.A0 = c.S0;
                c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 38));
                c.V0 = (uint)(int)c.V0 - 63;
                m.WriteU16((uint)((int)c.S0 + 38), (ushort)(c.V0 & 0xFFFFu));
                c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 40));
                c.A1 = (uint)(int)(short)m.ReadU16((uint)((int)c.S0 + 38));
                c.V0 = (uint)(int)c.V0 - 16;
                m.WriteU16((uint)((int)c.S0 + 40), (ushort)(c.V0 & 0xFFFFu));
                c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 42));
                c.A2 = (uint)(int)(short)m.ReadU16((uint)((int)c.S0 + 40));
                c.V0 = (uint)(int)c.V0 - 16;
                c.A3 = (uint)((int)c.V0 << 16);
                c.A3 = (uint)((int)(int)c.A3 >> 16);
                m.WriteU16((uint)((int)c.S0 + 42), (ushort)(c.V0 & 0xFFFFu));
                c.RA = 0x80029678u;
                func_8006D58C(c, m);
            }
            // +8 advances by +32 on every call. The unmasked sum is written truncated and is then
            // tested as a 16-bit value.
            c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 8));
            c.V1 = (uint)m.ReadU16((uint)((int)c.S0 + 32));
            c.A0 = (uint)m.ReadU16((uint)((int)c.S0 + 36));
            c.V0 = (uint)(int)c.V0 + (uint)(int)c.V1;
            m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
            // Adding 4096 and masking maps signed 16-bit values -4096..4096 onto 0..8192, so a
            // single compare does the range check. Example: +8 = 4090 and +32 = 10 give 4100; 4100
            // + 4096 = 8196, which is not below 8193, so +32 is negated.
            c.V0 = (uint)(int)c.V0 + 4096;
            c.V0 = (uint)(int)c.V0 & 0xFFFF;
            c.V1 = (uint)m.ReadU16((uint)((int)c.S0 + 12));
            c.V0 = (uint)((int)c.V0 < 8193 ? 1 : 0);
            // +12 advances by +36 on both branches. The new value is stored before any negation,
            // so the position is not pulled back inside the bound.
            c.V1 = (uint)(int)c.V1 + (uint)(int)c.A0;
            if (c.V0 != 0)
            {
                m.WriteU16((uint)((int)c.S0 + 12), (ushort)(c.V1 & 0xFFFFu));
            }
            else
            {
                m.WriteU16((uint)((int)c.S0 + 12), (ushort)(c.V1 & 0xFFFFu));
                c.V0 = (uint)(int)(short)m.ReadU16((uint)((int)c.S0 + 32));
                // The negation is done as 0 - x on the sign-extended value; -32768 stays -32768
                // after truncation to 16 bits.
                c.V0 = 0u - (uint)c.V0;
                m.WriteU16((uint)((int)c.S0 + 32), (ushort)(c.V0 & 0xFFFFu));
            }
            c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 12));
            // The same offset-and-mask check with 3000 keeps +12 within -3000..3000. Example: +12
            // = 3005 gives 6005, which fails the compare, so +36 changes sign.
            c.V0 = (uint)(int)c.V0 + 3000;
            c.V0 = (uint)(int)c.V0 & 0xFFFF;
            c.V0 = (uint)((int)c.V0 < 6001 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = (uint)(int)(short)m.ReadU16((uint)((int)c.S0 + 36));
                c.V0 = 0u - (uint)c.V0;
                m.WriteU16((uint)((int)c.S0 + 36), (ushort)(c.V0 & 0xFFFFu));
            }
            // The counter is read unsigned, incremented and stored, then sign-extended for the
            // test. func_80043B50 is therefore called on each pass whose new counter falls in
            // 256..32767.
            c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 24));
            c.V0 = (uint)(int)c.V0 + 1;
            m.WriteU16((uint)((int)c.S0 + 24), (ushort)(c.V0 & 0xFFFFu));
            c.V0 = (uint)((int)c.V0 << 16);
            c.V0 = (uint)((int)(int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 256 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A0 = c.S0;
                c.RA = 0x80029710u;
                func_80043B50(c, m);
            }
            // These lines undo the frame set up at entry.
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Runs one step of a mode machine whose state is shared through GP words. GP+892 holds the
        /// mode, used as an index into a jump table at 0x80090000 + 24224 when below 5. GP+896
        /// holds the mode saved on entering mode 4, and GP+900 is a countdown. GP+904 is a level
        /// capped at 41, which is passed to func_8006D58C at the end. A new mode is considered only
        /// when a func_8003246C result has its low five bits clear and the countdown has fallen to
        /// 0 or below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80029720(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80029720u);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            m.WriteU32(c.SP + 20, c.RA);
            c.S0 = c.A0;
            c.RA = 0x80029734u;
            func_8003246C(c, m);
            // The low five bits are zero for 1 value in 32. On any other result the countdown is
            // just read here and decremented below.
            c.V0 = (uint)(int)c.V0 & 31u;
            if (c.V0 == 0)
            {
                // While the countdown is still positive, the mode is kept even on a matching
                // result.
                c.V0 = m.ReadU32(c.GP + 900);
                if ((int)c.V0 <= 0)
                {
                    // If the level at GP+904 is above 0, the machine enters mode 4 instead of
                    // choosing a new mode, and saves the current mode in GP+896.
                    c.V0 = m.ReadU32(c.GP + 904);
                    if ((int)c.V0 <= (int)0)
                    {
                        c.V0 = 0x4u;
                        c.RA = 0x8002977Cu;
                        func_8003246C(c, m);
                        c.V1 = c.V0;
                        // This takes the truncated remainder of the result by 4. Negative values
                        // get 3 added before the arithmetic shift, so the remainder has the sign
                        // of the dividend. Example: 7 gives 7 - 4 = 3; -5 gives (-5 + 3) >> 2 =
                        // -1, -1 * 4 = -4, and -5 - (-4) = -1.
                        if ((int)c.V1 >= (int)0)
                        {
                            c.V0 = (uint)((int)c.V0 >> 2);
                        }
                        else
                        {
                            c.V0 = (uint)((int)c.V0 >> 2);
                            c.V0 = c.V1 + 3u;
                            c.V0 = (uint)((int)(int)c.V0 >> 2);
                        }
                        c.V0 = (uint)((int)c.V0 << 2);
                        c.V1 = c.V1 - c.V0;
                        c.V0 = 0x1u;
                        // A remainder of 0..3 becomes the new mode with a countdown of 60. A
                        // negative remainder stores nothing, leaving mode and countdown unchanged.
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                            c.V0 = 0x3Cu;
                            m.WriteU32(c.GP + 892, c.V1);
                            m.WriteU32(c.GP + 900, c.V0);
                        }
                        else
                        {
                            c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = 0x2u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 0x3u;
                                    c.V0 = 0x3Cu;
                                    m.WriteU32(c.GP + 892, c.V1);
                                    m.WriteU32(c.GP + 900, c.V0);
                                }
                                else
                                {
                                    c.V0 = 0x3u;
                                    if (c.V1 == c.V0)
                                    {
                                        c.V0 = 0x3Cu;
                                        m.WriteU32(c.GP + 892, c.V1);
                                        m.WriteU32(c.GP + 900, c.V0);
                                    }
                                    else
                                    {
                                        c.V0 = 0x3Cu;
                                    }
                                }
                            }
                            else
                            {
                                c.V0 = 0x2u;
                                if (c.V1 == 0)
                                {
                                    m.WriteU32(c.GP + 892, 0x0u);
                                    c.V0 = 0x3Cu;
                                    m.WriteU32(c.GP + 900, c.V0);
                                }
                            }
                        }
                    }
                    else
                    {
                        c.V0 = 0x4u;
                        c.V1 = m.ReadU32(c.GP + 892);
                        m.WriteU32(c.GP + 892, c.V0);
                        m.WriteU32(c.GP + 896, c.V1);
                    }
                    // Both paths reload the countdown here, and it may just have been set to 60.
                    c.V0 = m.ReadU32(c.GP + 900);
                }
            }
            else
            {
                c.V0 = m.ReadU32(c.GP + 900);
            }
            // Every path that reaches this point decrements the countdown. It may go below 0,
            // which is why it is tested signed above.
            c.V1 = m.ReadU32(c.GP + 892);
            c.V0 = c.V0 - 1u;
            m.WriteU32(c.GP + 900, c.V0);
            // The compare is unsigned, so any mode of 5 or more, including words that read as
            // negative, skips the table and runs only the tail.
            c.V0 = (uint)(c.V1 < 5u ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 0x80090000u;
            }
            else
            {
                c.V0 = 0x80090000u;
                // The entry address is base + 4 * mode. The loaded word is matched against the
                // case values, each of which equals the address that one call_ routine below
                // passes to CallRing.Enter.
                c.V0 = c.V0 + 24224u;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                switch (c.V0)
                {
                    // Steps +8 down by 10 and sets +16 to 0x800 and +2 to 100. If +8 drops below
                    // -900, the mode also switches to 4; for example -895 becomes -905, which
                    // selects mode 4.
                    case 0x80029824u:
                        c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 8));
                        c.V0 = (uint)(int)c.V0 - 10;
                        m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
                        c.V0 = (uint)(int)(short)m.ReadU16((uint)((int)c.S0 + 8));
                        c.V1 = 0x800u;
                        c.V0 = (uint)((int)c.V0 < -900 ? 1 : 0);
                        if (c.V0 == 0)
                        {
                            m.WriteU16((uint)((int)c.S0 + 16), (ushort)(c.V1 & 0xFFFFu));
                        }
                        else
                        {
                            m.WriteU16((uint)((int)c.S0 + 16), (ushort)(c.V1 & 0xFFFFu));
                            c.V0 = 0x4u;
                            m.WriteU32(c.GP + 892, c.V0);
                        }
                        c.V0 = 0x64u;
                        m.WriteU16((uint)((int)c.S0 + 2), (ushort)(c.V0 & 0xFFFFu));
                        break;
                    // Mirrors the case above: +8 goes up by 10, +16 is set to 0 and +2 to 100. The
                    // mode switches to 4 once +8 exceeds 900.
                    case 0x80029850u:
                        c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 8));
                        c.V0 = (uint)(int)c.V0 + 10;
                        m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
                        c.V0 = (uint)(int)(short)m.ReadU16((uint)((int)c.S0 + 8));
                        c.V0 = (uint)((int)c.V0 < 901 ? 1 : 0);
                        if (c.V0 != 0)
                        {
                            m.WriteU16((uint)((int)c.S0 + 16), (ushort)(0 & 0xFFFFu));
                        }
                        else
                        {
                            m.WriteU16((uint)((int)c.S0 + 16), (ushort)(0 & 0xFFFFu));
                            c.V0 = 0x4u;
                            m.WriteU32(c.GP + 892, c.V0);
                        }
                        c.V0 = 0x64u;
                        m.WriteU16((uint)((int)c.S0 + 2), (ushort)(c.V0 & 0xFFFFu));
                        break;
                    // Sets +2 to 101; the next case sets it to 102. Neither case changes any other
                    // field.
                    case 0x80029888u:
                        c.V0 = 0x65u;
                        m.WriteU16((uint)((int)c.S0 + 2), (ushort)(c.V0 & 0xFFFFu));
                        break;
                    case 0x80029894u:
                        c.V0 = 0x66u;
                        m.WriteU16((uint)((int)c.S0 + 2), (ushort)(c.V0 & 0xFFFFu));
                        break;
                    // Branches on the mode saved in GP+896. A value of 1 moves +8 up by 10, capped
                    // at 1024 (1020 becomes 1030 and is then rewritten as 1024). A value of 0
                    // moves it down by 10, floored at -1024. Any other value leaves +8 alone. The
                    // level then drops by 2 and is floored at 0.
                    case 0x800298A0u:
                        c.V1 = m.ReadU32(c.GP + 896);
                        if (c.V1 != 0)
                        {
                            c.V0 = 0x1u;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 8));
                                c.V0 = (uint)(int)c.V0 + 10;
                                m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
                                c.V0 = (uint)((int)c.V0 << 16);
                                c.V0 = (uint)((int)(int)c.V0 >> 16);
                                c.V0 = (uint)((int)c.V0 < 1025 ? 1 : 0);
                                if (c.V0 != 0)
                                {
                                    c.V0 = 0x400u;
                                }
                                else
                                {
                                    c.V0 = 0x400u;
                                    m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
                                }
                            }
                        }
                        else
                        {
                            c.V0 = 0x1u;
                            c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 8));
                            c.V0 = (uint)(int)c.V0 - 10;
                            m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
                            c.V0 = (uint)((int)c.V0 << 16);
                            c.V0 = (uint)((int)(int)c.V0 >> 16);
                            c.V0 = (uint)((int)c.V0 < -1024 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = 0xFFFFFC00u;
                            }
                            else
                            {
                                c.V0 = 0xFFFFFC00u;
                                m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
                            }
                        }
                        c.V0 = m.ReadU32(c.GP + 904);
                        c.V0 = c.V0 - 2u;
                        m.WriteU32(c.GP + 904, c.V0);
                        if ((int)c.V0 < (int)0)
                        {
                            m.WriteU32(c.GP + 904, 0x0u);
                        }
                        break;
                    // Any other table word is handed to Dispatcher.Call, and this routine returns
                    // at once, skipping the tail and its own frame pop.
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            // The level at GP+904 rises by 1 per call while the mode is not 4, and is then capped
            // at 41. For example, 41 + 1 = 42 fails the < 42 test, so 41 is written back.
            c.V1 = m.ReadU32(c.GP + 892);
            c.V0 = 0x4u;
            if (c.V1 != c.V0)
            {
                c.V0 = m.ReadU32(c.GP + 904);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.V0 = m.ReadU32(c.GP + 904);
            c.V0 = (uint)((int)c.V0 < 42 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x29u;
            }
            else
            {
                c.V0 = 0x29u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            // The capped level is passed to func_8006D58C in A1, A2 and A3 alike, with the object
            // in A0.
            c.A1 = m.ReadU32(c.GP + 904);
            c.A0 = c.S0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80029974u;
            func_8006D58C(c, m);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Repeats the 0x80029824 case body and then the common tail of ptr_80029720. It pushes no
        /// frame, yet ends by loading RA and S0 from SP+20 and SP+16 and adding 24 to SP. It
        /// therefore needs SP, S0 and that 24-byte frame exactly as ptr_80029720 left them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void call_80029824(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80029824u);
            c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 8));
            c.V0 = (uint)(int)c.V0 - 10;
            m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
            c.V0 = (uint)(int)(short)m.ReadU16((uint)((int)c.S0 + 8));
            c.V1 = 0x800u;
            c.V0 = (uint)((int)c.V0 < -900 ? 1 : 0);
            if (c.V0 == 0)
            {
                m.WriteU16((uint)((int)c.S0 + 16), (ushort)(c.V1 & 0xFFFFu));
            }
            else
            {
                m.WriteU16((uint)((int)c.S0 + 16), (ushort)(c.V1 & 0xFFFFu));
                c.V0 = 0x4u;
                m.WriteU32(c.GP + 892, c.V0);
            }
            c.V0 = 0x64u;
            m.WriteU16((uint)((int)c.S0 + 2), (ushort)(c.V0 & 0xFFFFu));
            c.V1 = m.ReadU32(c.GP + 892);
            c.V0 = 0x4u;
            if (c.V1 != c.V0)
            {
                c.V0 = m.ReadU32(c.GP + 904);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.V0 = m.ReadU32(c.GP + 904);
            c.V0 = (uint)((int)c.V0 < 42 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x29u;
            }
            else
            {
                c.V0 = 0x29u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.A1 = m.ReadU32(c.GP + 904);
            c.A0 = c.S0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80029974u;
            func_8006D58C(c, m);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Repeats the 0x80029850 case body followed by the common tail. It relies on the caller's
        /// 24-byte frame and on S0 holding the object in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void call_80029850(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80029850u);
            c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 8));
            c.V0 = (uint)(int)c.V0 + 10;
            m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
            c.V0 = (uint)(int)(short)m.ReadU16((uint)((int)c.S0 + 8));
            c.V0 = (uint)((int)c.V0 < 901 ? 1 : 0);
            if (c.V0 != 0)
            {
                m.WriteU16((uint)((int)c.S0 + 16), (ushort)(0 & 0xFFFFu));
            }
            else
            {
                m.WriteU16((uint)((int)c.S0 + 16), (ushort)(0 & 0xFFFFu));
                c.V0 = 0x4u;
                m.WriteU32(c.GP + 892, c.V0);
            }
            c.V0 = 0x64u;
            m.WriteU16((uint)((int)c.S0 + 2), (ushort)(c.V0 & 0xFFFFu));
            c.V1 = m.ReadU32(c.GP + 892);
            c.V0 = 0x4u;
            if (c.V1 != c.V0)
            {
                c.V0 = m.ReadU32(c.GP + 904);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.V0 = m.ReadU32(c.GP + 904);
            c.V0 = (uint)((int)c.V0 < 42 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x29u;
            }
            else
            {
                c.V0 = 0x29u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.A1 = m.ReadU32(c.GP + 904);
            c.A0 = c.S0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80029974u;
            func_8006D58C(c, m);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Sets +2 to 101 and then runs the common tail with the caller's frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void call_80029888(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80029888u);
            c.V0 = 0x65u;
            m.WriteU16((uint)((int)c.S0 + 2), (ushort)(c.V0 & 0xFFFFu));
            c.V1 = m.ReadU32(c.GP + 892);
            c.V0 = 0x4u;
            if (c.V1 != c.V0)
            {
                c.V0 = m.ReadU32(c.GP + 904);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.V0 = m.ReadU32(c.GP + 904);
            c.V0 = (uint)((int)c.V0 < 42 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x29u;
            }
            else
            {
                c.V0 = 0x29u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.A1 = m.ReadU32(c.GP + 904);
            c.A0 = c.S0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80029974u;
            func_8006D58C(c, m);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Sets +2 to 102 and then runs the common tail with the caller's frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void call_80029894(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80029894u);
            c.V0 = 0x66u;
            m.WriteU16((uint)((int)c.S0 + 2), (ushort)(c.V0 & 0xFFFFu));
            c.V1 = m.ReadU32(c.GP + 892);
            c.V0 = 0x4u;
            if (c.V1 != c.V0)
            {
                c.V0 = m.ReadU32(c.GP + 904);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.V0 = m.ReadU32(c.GP + 904);
            c.V0 = (uint)((int)c.V0 < 42 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x29u;
            }
            else
            {
                c.V0 = 0x29u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.A1 = m.ReadU32(c.GP + 904);
            c.A0 = c.S0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80029974u;
            func_8006D58C(c, m);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Repeats the 0x800298A0 case body and then the common tail. The level is lowered by 2
        /// before the tail may add 1 back. Example: a level of 5 ends at 4 when the mode is 3, and
        /// at 3 when the mode is 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void call_800298A0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800298A0u);
            c.V1 = m.ReadU32(c.GP + 896);
            if (c.V1 != 0)
            {
                c.V0 = 0x1u;
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 8));
                    c.V0 = (uint)(int)c.V0 + 10;
                    m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
                    c.V0 = (uint)((int)c.V0 << 16);
                    c.V0 = (uint)((int)(int)c.V0 >> 16);
                    c.V0 = (uint)((int)c.V0 < 1025 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = 0x400u;
                    }
                    else
                    {
                        c.V0 = 0x400u;
                        m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
                    }
                }
            }
            else
            {
                c.V0 = 0x1u;
                c.V0 = (uint)m.ReadU16((uint)((int)c.S0 + 8));
                c.V0 = (uint)(int)c.V0 - 10;
                m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
                c.V0 = (uint)((int)c.V0 << 16);
                c.V0 = (uint)((int)(int)c.V0 >> 16);
                c.V0 = (uint)((int)c.V0 < -1024 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = 0xFFFFFC00u;
                }
                else
                {
                    c.V0 = 0xFFFFFC00u;
                    m.WriteU16((uint)((int)c.S0 + 8), (ushort)(c.V0 & 0xFFFFu));
                }
            }
            c.V0 = m.ReadU32(c.GP + 904);
            c.V0 = c.V0 - 2u;
            m.WriteU32(c.GP + 904, c.V0);
            if ((int)c.V0 < (int)0)
            {
                m.WriteU32(c.GP + 904, 0x0u);
            }
            c.V1 = m.ReadU32(c.GP + 892);
            c.V0 = 0x4u;
            if (c.V1 != c.V0)
            {
                c.V0 = m.ReadU32(c.GP + 904);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.V0 = m.ReadU32(c.GP + 904);
            c.V0 = (uint)((int)c.V0 < 42 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0x29u;
            }
            else
            {
                c.V0 = 0x29u;
                m.WriteU32(c.GP + 904, c.V0);
            }
            c.A1 = m.ReadU32(c.GP + 904);
            c.A0 = c.S0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80029974u;
            func_8006D58C(c, m);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Calls func_80029500 five times when the byte at 0x800B0000 - 20684 is zero. Otherwise it
        /// only saves and restores its frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80029984(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80029984u);
            c.V0 = (uint)(0x800B0000);
            // This byte address is the same one that func_800299C4 reads as a 32-bit word.
            c.V0 = (uint)m.ReadU8((uint)((int)c.V0 - 20684));
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 20, c.RA);
            if (c.V0 != 0)
            {
                m.WriteU32(c.SP + 16, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 16, c.S0);
                c.S0 = 0x0u;
                // S0 counts 1..5 and is tested after each call, which gives exactly five calls. S0
                // is saved first because the loop overwrites it.
                do
                {
                    c.S0 = c.S0 + 1u;
                    c.RA = 0x800299A8u;
                    func_80029500(c, m);
                    c.V0 = (uint)((int)c.S0 < 5 ? 1 : 0);
                }
                while (c.V0 != 0);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Contains five independent blocks, each a fixed call chain. func_80023D28(first argument,
        /// 0) returns a value that is kept in S0. That value is then passed as A0 to func_800680D0
        /// with a per-block A1, to func_80067F80 with equal A1 and A2, and to func_80066E3C. Two
        /// blocks fire on func_8003246C results, and three on bit patterns of the word at
        /// 0x800B0000 - 20684.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_800299C4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800299C4u);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 20, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x800299D4u;
            func_8003246C(c, m);
            // Block 1 fires when the result's low six bits are zero. It uses first argument 0x161,
            // then A1 = (next result & 7) + 17, giving 17..24, then 0 and 0.
            c.V0 = (uint)(int)c.V0 & 63u;
            if (c.V0 == 0)
            {
                c.A0 = 0x161u;
                c.A1 = 0x0u;
                c.RA = 0x800299ECu;
                func_80023D28(c, m);
                // S0 keeps func_80023D28's result across the three following calls, and each of
                // them receives it in A0.
                c.S0 = c.V0;
                c.RA = 0x800299F4u;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.V0 = (uint)(int)c.V0 & 7u;
                c.A1 = c.V0 + 17;
                c.RA = 0x80029A04u;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 0x0u;
                c.A2 = c.A1;
                c.RA = 0x80029A14u;
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 0x80029A1Cu;
                func_80066E3C(c, m);
            }
            c.V0 = (uint)(0x800B0000);
            c.V0 = m.ReadU32(c.V0 - 20684);
            c.V0 = (uint)(int)c.V0 & 63u;
            // Block 2 fires when the word is a multiple of 64. It uses the same first argument
            // 0x161, but A1 comes from a remainder by 5.
            if (c.V0 == 0)
            {
                c.A0 = 0x161u;
                c.A1 = 0x0u;
                c.RA = 0x80029A40u;
                func_80023D28(c, m);
                c.S0 = c.V0;
                c.RA = 0x80029A48u;
                func_8003246C(c, m);
                // Multiplying by 0x66666667 and taking HI >> 1 gives floor(x / 5). Subtracting the
                // sign bit (-1 for negatives) turns that into truncation toward zero. Example: 23
                // gives HI 9, 9 >> 1 = 4, and 23 - 20 = 3, so A1 = 13. Likewise -7 gives HI -3,
                // then -2, then -1, and -7 + 5 = -2, so A1 = 8. A1 thus spans 6..14, and 10..14
                // for non-negative results.
                c.V1 = (uint)(0x66660000);
                c.V1 = (uint)(int)c.V1 | 26215;
                long prod_0 = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)prod_0;
                c.HI = (uint)(prod_0 >> 32);
                c.A0 = c.S0;
                c.V1 = (uint)((int)(int)c.V0 >> 31);
                c.A3 = c.HI;
                c.A1 = (uint)((int)(int)c.A3 >> 1);
                c.A1 = c.A1 - c.V1;
                c.V1 = c.A1 << 2;
                c.V1 = c.V1 + c.A1;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 + 10;
                c.A1 = c.V0 & 65535u;
                c.RA = 0x80029A80u;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 0x0u;
                c.A2 = c.A1;
                c.RA = 0x80029A90u;
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 0x80029A98u;
                func_80066E3C(c, m);
            }
            c.V0 = (uint)(0x800B0000);
            c.V0 = m.ReadU32(c.V0 - 20684);
            // Block 3 fires when the word is a multiple of 16, which includes every value that
            // fires block 2. It uses first argument 0x162, A1 = 10..17, then 3 and 3.
            c.V0 = (uint)(int)c.V0 & 15u;
            if (c.V0 != 0)
            {
                c.A0 = 0x162u;
            }
            else
            {
                c.A0 = 0x162u;
                c.A1 = 0x0u;
                c.RA = 0x80029AB8u;
                func_80023D28(c, m);
                c.S0 = c.V0;
                c.RA = 0x80029AC0u;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.V0 = (uint)(int)c.V0 & 7u;
                c.A1 = c.V0 + 10;
                c.RA = 0x80029AD0u;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 0x3u;
                c.A2 = c.A1;
                c.RA = 0x80029AE0u;
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 0x80029AE8u;
                func_80066E3C(c, m);
            }
            c.RA = 0x80029AF0u;
            func_8003246C(c, m);
            // Block 4 fires on 1 result in 32. It uses first argument 0x162, A1 = 20..27, then 7
            // and 7.
            c.V0 = (uint)(int)c.V0 & 31u;
            if (c.V0 == 0)
            {
                c.A0 = 0x162u;
                c.A1 = 0x0u;
                c.RA = 0x80029B08u;
                func_80023D28(c, m);
                c.S0 = c.V0;
                c.RA = 0x80029B10u;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.V0 = (uint)(int)c.V0 & 7u;
                c.A1 = c.V0 + 20;
                c.RA = 0x80029B20u;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 0x7u;
                c.A2 = c.A1;
                c.RA = 0x80029B30u;
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 0x80029B38u;
                func_80066E3C(c, m);
            }
            c.V0 = (uint)(0x800B0000);
            c.V0 = m.ReadU32(c.V0 - 20684);
            // Block 5 fires when the low seven bits equal 63, which never coincides with blocks 2
            // or 3, since 63 masked by 63 or 15 is nonzero. The low bit of the next result picks
            // 0x165 when odd and 0x164 when even. A1 is fixed at 30, followed by 20 and 20.
            c.V1 = 0x3Fu;
            c.V0 = (uint)(int)c.V0 & 127u;
            if (c.V0 == c.V1)
            {
                c.RA = 0x80029B58u;
                func_8003246C(c, m);
                c.V0 = (uint)(int)c.V0 & 1u;
                if (c.V0 != 0)
                {
                    c.A0 = 0x165u;
                }
                else
                {
                    c.A0 = 0x165u;
                    c.A0 = 0x164u;
                }
                c.A1 = 0x0u;
                c.RA = 0x80029B70u;
                func_80023D28(c, m);
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = 0x1Eu;
                c.RA = 0x80029B80u;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 0x14u;
                c.A2 = c.A1;
                c.RA = 0x80029B90u;
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 0x80029B98u;
                func_80066E3C(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
    }
}
