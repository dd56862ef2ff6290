/*
 * Initializes and updates fixed-address game records through a CPU register context, where A0–A3
 * carry arguments, V0/V1 are scratch, and RA plus any S registers used are saved on a stack frame
 * kept in emulated memory. Slot records are 1620 bytes apart from 0x800AD330, and each has a
 * 160-byte table at 0x800D57A0. Other arrays hold 244-byte records at 0x800D6B48 and 1580-byte
 * records at 0x800B3288. func_80109A5C takes two values from a caller-held counter and saves them
 * at 0x800DD988 + 156 and + 160. func_80109B20 later reads the value at +156 to pick a 44-byte
 * entry at 0x800B2BA8, so it relies on func_80109A5C having stored it. func_80109978 scans two
 * slot records and writes a 6-byte entry per slot according to a state code.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Branches on the sign-extended halfword at A0+1032. A value of 5 calls func_80047960 with A1
    /// = 28, and any other value calls func_801081D0 with A3 = 28. Both calls get A2 = 0 and the
    /// caller's A0 unchanged. RA is spilled to the 24-byte frame because each call overwrites it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109664(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109664);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 1032);
        c.V0 = 5;
        c.A2 = 0;
        if (c.V1 == c.V0)
        {
            c.A1 = 28;
            c.RA = 0x80109684;
            func_80047960(c, m);
        }
        else
        {
            c.A3 = 28;
            c.RA = 0x80109694;
            func_801081D0(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Fills the 244-byte record at index A0 of the array at 0x800D6B48 with fixed word constants.
    /// It has no frame and makes no calls, but it overwrites A0, A1, A2 and V1. Only the offsets
    /// stored below change; words such as those at 4, 12 and 24 keep their old contents.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801096A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801096A4);
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 0x6B48;
        // Multiplies the index by 244 with shifts: 16a − a = 15a, ×4 = 60a, + a = 61a, ×4 = 244a.
        // For A0 = 2 the record starts at 0x800D6B48 + 488 = 0x800D6D30.
        c.V0 = (uint)(c.A0 << 4);
        c.V0 = c.V0 - c.A0;
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = c.V0 + c.V1;
        c.V1 = 271;
        c.A2 = 254;
        m.WriteU32(c.V0 + 224, c.V1);
        c.V1 = 255;
        m.WriteU32(c.V0 + 20, c.V1);
        c.V1 = 3;
        m.WriteU32(c.V0 + 28, c.V1);
        c.V1 = 261;
        // Once the index is consumed, A0 and A1 become scratch holding 262 and 263 for repeated
        // stores further down.
        c.A0 = 262;
        c.A1 = 263;
        m.WriteU32(c.V0 + 160, c.V1);
        c.V1 = 264;
        m.WriteU32(c.V0 + 200, c.V1);
        c.V1 = 266;
        m.WriteU32(c.V0 + 208, c.V1);
        c.V1 = 267;
        m.WriteU32(c.V0 + 212, c.V1);
        c.V1 = 269;
        m.WriteU32(c.V0 + 220, c.V1);
        c.V1 = 270;
        m.WriteU32(c.V0 + 40, c.V1);
        c.V1 = 260;
        m.WriteU32(c.V0 + 8, c.V1);
        c.V1 = 294;
        m.WriteU32(c.V0 + 52, c.V1);
        c.V1 = 295;
        m.WriteU32(c.V0 + 56, c.V1);
        c.V1 = 300;
        m.WriteU32(c.V0 + 60, c.V1);
        c.V1 = 301;
        m.WriteU32(c.V0 + 64, c.V1);
        c.V1 = 298;
        m.WriteU32(c.V0 + 68, c.V1);
        c.V1 = 299;
        m.WriteU32(c.V0 + 72, c.V1);
        c.V1 = 296;
        m.WriteU32(c.V0 + 76, c.V1);
        c.V1 = 297;
        m.WriteU32(c.V0 + 80, c.V1);
        c.V1 = 290;
        m.WriteU32(c.V0 + 84, c.V1);
        c.V1 = 291;
        m.WriteU32(c.V0 + 88, c.V1);
        c.V1 = 292;
        m.WriteU32(c.V0 + 92, c.V1);
        c.V1 = 293;
        m.WriteU32(c.V0 + 96, c.V1);
        c.V1 = 288;
        m.WriteU32(c.V0 + 100, c.V1);
        c.V1 = 289;
        m.WriteU32(c.V0 + 104, c.V1);
        // From here the registers are reloaded out of step with the stores. A0 becomes 244 and A1
        // becomes 242 while V1 steps through 240, 241, 243 and on, so check which register each
        // store uses.
        c.V1 = 240;
        m.WriteU32(c.V0 + 16, c.A0);
        m.WriteU32(c.V0 + 204, c.A0);
        m.WriteU32(c.V0 + 216, c.A0);
        c.A0 = 244;
        m.WriteU32(c.V0 + 108, c.V1);
        c.V1 = 241;
        m.WriteU32(c.V0 + 196, c.A1);
        m.WriteU32(c.V0 + 192, c.A1);
        c.A1 = 242;
        m.WriteU32(c.V0 + 128, c.V1);
        c.V1 = 243;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 176, c.A0);
        m.WriteU32(c.V0 + 124, c.A1);
        m.WriteU32(c.V0 + 136, c.V1);
        c.V1 = 245;
        m.WriteU32(c.V0 + 140, c.V1);
        c.V1 = 336;
        m.WriteU32(c.V0 + 156, c.V1);
        c.V1 = 326;
        m.WriteU32(c.V0 + 164, c.V1);
        c.V1 = 324;
        m.WriteU32(c.V0 + 132, c.A0);
        m.WriteU32(c.V0 + 112, c.A1);
        m.WriteU32(c.V0 + 116, c.A0);
        // A2 still holds 254, so offsets 0, 168, 172 and 188 all get 254, while 180, 228, 232 and
        // 236 are cleared.
        m.WriteU32(c.V0 + 168, c.A2);
        m.WriteU32(c.V0 + 172, c.A2);
        m.WriteU32(c.V0 + 180, 0);
        m.WriteU32(c.V0 + 188, c.A2);
        m.WriteU32(c.V0 + 228, 0);
        m.WriteU32(c.V0 + 232, 0);
        m.WriteU32(c.V0 + 236, 0);
        // Offset 240 is the record's last word, just under the 244-byte stride, so the
        // neighbouring record is not touched.
        m.WriteU32(c.V0 + 240, c.V1);
    }

    /// <summary>
    /// Resets slot A0 in three steps. It stamps the 1620-byte slot record at 0x800AD330 + 1620 ×
    /// (A0 + 1) with A0 + 1, then calls func_80047960 on it twice. Finally it fills the slot's
    /// 160-byte table at 0x800D57A0 + 160 × A0. S0–S2 are saved first because they carry these
    /// addresses across the calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010981C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010981C);
        c.SP = c.SP - 32;
        c.A2 = c.A0;
        c.A3 = 0x800B0000u;
        c.A3 = c.A3 - 0x2CD0;
        // 7a, 28a and 27a, then ×15 and ×4, give 1620a (0x654 × a). Adding the base and 0x654
        // makes S1 the same address as S0 below. For A0 = 0 both are 0x800AD984.
        c.V0 = (uint)(c.A2 << 3);
        c.V0 = c.V0 - c.A2;
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = c.V0 - c.A2;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = (uint)(c.V0 << 4);
        c.S1 = c.S1 - c.V0;
        c.S1 = (uint)(c.S1 << 2);
        c.V0 = c.A3 + 0x654;
        c.S1 = c.S1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 20;
        c.V1 = c.A2 + 1;
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = c.V0 - c.V1;
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = (uint)(c.V0 << 4);
        c.S0 = c.S0 - c.V0;
        c.S0 = (uint)(c.S0 << 2);
        c.S0 = c.S0 + c.A3;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU16(c.S0, (ushort)c.V1);
        // 5a × 32 = 160a. For A0 = 1 the table starts at 0x800D57A0 + 160 = 0x800D5840.
        c.V1 = (uint)(c.A2 << 2);
        c.V1 = c.V1 + c.A2;
        c.V1 = (uint)(c.V1 << 5);
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 0x57A0;
        c.S2 = c.V1 + c.V0;
        // The first call gets A1 = 20 and A2 = the slot index. A0 is reloaded from S1 for the
        // second call, which gets A1 = 14.
        c.RA = 0x801098AC;
        func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 14;
        c.RA = 0x801098B8;
        func_80047960(c, m);
        c.A0 = 0;
        c.A1 = 0xFFFFFFFFu;
        c.V1 = c.S2;
        c.V0 = 30;
        // The fill count is stored at record +1088 and re-read as a signed halfword on every pass.
        // With 30, the loop writes 0xFFFFFFFF into offsets 0–116 of the table. The do-while always
        // writes at least one word.
        m.WriteU16(c.S0 + 1088, (ushort)c.V0);
        do
        {
            m.WriteU32(c.V1, c.A1);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088);
            c.A0 = c.A0 + 1;
            c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
            c.V1 = c.V1 + 4;
        } while (c.V0 != 0);
        // Selected words are then overwritten with codes 0 through 14, with offsets 56 and 60 both
        // 10 and 80 and 84 both 13. Words not named here, such as 16, 20 and 64, stay 0xFFFFFFFF.
        c.V0 = 1;
        m.WriteU32(c.S2 + 4, c.V0);
        c.V0 = 2;
        m.WriteU32(c.S2 + 8, c.V0);
        c.V0 = 3;
        m.WriteU32(c.S2 + 12, c.V0);
        c.V0 = 4;
        m.WriteU32(c.S2 + 24, c.V0);
        c.V0 = 5;
        m.WriteU32(c.S2 + 28, c.V0);
        c.V0 = 6;
        m.WriteU32(c.S2 + 32, c.V0);
        c.V0 = 7;
        m.WriteU32(c.S2 + 44, c.V0);
        c.V0 = 8;
        m.WriteU32(c.S2 + 48, c.V0);
        c.V0 = 9;
        c.A0 = 10;
        m.WriteU32(c.S2 + 52, c.V0);
        c.V0 = 11;
        m.WriteU32(c.S2 + 72, c.V0);
        c.V0 = 12;
        c.V1 = 13;
        m.WriteU32(c.S2 + 76, c.V0);
        c.V0 = 14;
        m.WriteU32(c.S2, 0);
        m.WriteU32(c.S2 + 60, c.A0);
        m.WriteU32(c.S2 + 84, c.V1);
        m.WriteU32(c.S2 + 100, c.V0);
        m.WriteU32(c.S2 + 80, c.V1);
        m.WriteU32(c.S2 + 56, c.A0);
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        return;
    }

    /// <summary>
    /// Checks the first two slot records, at 0x800AD330 + 0x654 and + 0xCA8. For each slot whose
    /// signed halfword at +1030 equals 4, the halfword at +1032 indexes a 6-entry table of code
    /// addresses at 0x8010D0B0. Three targets write three halfwords into the slot's 6-byte entry at
    /// 0x800DF168, and one writes nothing. Any other target passes control elsewhere, and this
    /// method returns at once, so a remaining slot is skipped. Incoming arguments are ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109978(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109978);
        c.T0 = 0;
        c.V0 = 0x800B0000u;
        c.T3 = c.V0 - 0x2CD0;
        c.V0 = 0x80110000u;
        c.T2 = c.V0 - 0x2F50;
        c.A3 = 150;
        c.T1 = 80;
        c.V0 = 0x800E0000u;
        c.A0 = c.V0 - 0xE98;
        c.A2 = 0x654;
        while (true)
        {
            c.A1 = c.A2 + c.T3;
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030);
            c.V0 = 4;
            if (c.V1 == c.V0)
            {
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032);
                // The test is unsigned on a sign-extended value, so negative states fail it along
                // with 6 and above, leaving the entry untouched. For state 2 the address is read
                // from 0x8010D0B0 + 8.
                c.V0 = (c.V1 < 6) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(c.V1 << 2);
                }
                else
                {
                    c.V0 = (uint)(c.V1 << 2);
                    c.V0 = c.V0 + c.T2;
                    c.V0 = m.ReadU32(c.V0);
                    switch (c.V0)
                    {
                        // Writes (150, 0, 80), using the A3 and T1 values loaded before the loop.
                        case 0x801099DC:
                            m.WriteU16(c.A0, (ushort)c.A3);
                            m.WriteU16(c.A0 + 2, (ushort)0);
                            m.WriteU16(c.A0 + 4, (ushort)c.T1);
                            break;
                        // Writes (150, 106, 50).
                        case 0x801099EC:
                            c.V0 = 106;
                            m.WriteU16(c.A0 + 2, (ushort)c.V0);
                            c.V0 = 50;
                            m.WriteU16(c.A0, (ushort)c.A3);
                            m.WriteU16(c.A0 + 4, (ushort)c.V0);
                            break;
                        // Writes (218, 165, 124).
                        case 0x80109A00:
                            c.V0 = 218;
                            m.WriteU16(c.A0, (ushort)c.V0);
                            c.V0 = 165;
                            m.WriteU16(c.A0 + 2, (ushort)c.V0);
                            c.V0 = 124;
                            m.WriteU16(c.A0 + 4, (ushort)c.V0);
                            break;
                        case 0x80109A18:
                            break;
                        // Each of these runs another routine and ends this method, including its
                        // loop.
                        case 0x8010A4A8:
                            call_8010A4A8(c, m);
                            return;
                        case 0x8010A4CC:
                            call_8010A4CC(c, m);
                            return;
                        case 0x8010A4F0:
                            call_8010A4F0(c, m);
                            return;
                        case 0x8010A514:
                            call_8010A514(c, m);
                            return;
                        case 0x8010A538:
                            call_8010A538(c, m);
                            return;
                        case 0x8010A55C:
                            call_8010A55C(c, m);
                            return;
                        case 0x8010A580:
                            call_8010A580(c, m);
                            return;
                        case 0x8010A5A4:
                            call_8010A5A4(c, m);
                            return;
                        case 0x8010A5C8:
                            ptr_8010A5C8(c, m);
                            return;
                        case 0x8010A5EC:
                            call_8010A5EC(c, m);
                            return;
                        case 0x8010A618:
                            call_8010A618(c, m);
                            return;
                        // Any address not listed goes to the generic dispatcher.
                        default:
                            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }
            // The output pointer moves 6 bytes per slot whether or not anything was written, which
            // keeps entry k paired with slot k.
            c.A0 = c.A0 + 6;
            c.T0 = c.T0 + 1;
            // T0 counts slots and the loop stops after two. A2 advances to the next 0x654-byte
            // record only when another pass follows.
            c.V0 = ((int)c.T0 < 2) ? 1u : 0u;
            if (c.V0 == 0) break;
            c.A2 = c.A2 + 0x654;
        }
        c.A2 = c.A2 + 0x654;
    }

    /// <summary>
    /// Calls func_80109A5C with the caller's A0 still in place, then calls func_80109978, saving RA
    /// across both.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109A34(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109A34);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x80109A44;
        func_80109A5C(c, m);
        c.RA = 0x80109A4C;
        func_80109978(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Treats A0 as a pointer to a counter word and takes two consecutive values from it. Each pass
    /// calls func_80058018 with A0 from the word table at 0x8010D16C, A1 = 0x800AB2A0 and A2 =
    /// 0x800B2BA8 + 44 × counter. It then records the counter at 0x800DD988 + 156, then + 160, and
    /// increments it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109A5C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109A5C);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.V0 + 0x2BA8;
        c.V0 = 0x800E0000u;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.V0 - 0x2678;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = 156;
        c.V0 = 0x80110000u;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 - 0x2E94;
        m.WriteU32(c.SP + 40, c.RA);
        do
        {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4;
            c.S2 = c.S2 + 1;
            c.A1 = 0x800B0000u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 0x4D60;
            // The shifts give 3v, 12v, 11v and 44v. With the counter at 3, the first pass uses
            // 0x800B2C2C and records 3 at +156. The second pass uses 0x800B2C58, records 4 at
            // +160, and leaves the counter at 5.
            c.A2 = (uint)(c.V0 << 1);
            c.A2 = c.A2 + c.V0;
            c.A2 = (uint)(c.A2 << 2);
            c.A2 = c.A2 - c.V0;
            c.A2 = (uint)(c.A2 << 2);
            c.A2 = c.A2 + c.S5;
            c.RA = 0x80109AD4;
            func_80058018(c, m);
            // The counter is read again after the call, so the recorded value reflects any change
            // func_80058018 made to it.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.S3, c.V0);
            c.V0 = ((int)c.S2 < 2) ? 1u : 0u;
            c.S1 = c.S1 + 4;
        } while (c.V0 != 0);
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 48;
        return;
    }

    /// <summary>
    /// Sets up the 1580-byte record A0 of the array at 0x800B3288 and configures it through a fixed
    /// chain of calls, each taking the record address in A0. Index 0 and then index 1, passed in
    /// A1, get the same arguments. The one exception is func_80058DEC, whose fifth argument is 0
    /// for index 0 and 1024 for index 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109B20(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109B20);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 24, c.S0);
        // The shifts give 3a, 99a, 396a, 395a and then ×4 = 1580a. For A0 = 1 the record is
        // 0x800B3288 + 0x62C = 0x800B38B4.
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 44, c.RA);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        // The byte at +1516 is set to 1, the halfword at +1518 is cleared, and +1528 gets
        // 0x80109EA4. A1 is still 1 when func_80058418 is called.
        m.WriteU8(c.S0 + 1516, (byte)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 0x615C;
        m.WriteU16(c.S0 + 1518, (ushort)0);
        m.WriteU32(c.S0 + 1528, c.V0);
        c.RA = 0x80109B88;
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.RA = 0x80109B94;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109BA8;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109BBC;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 4096;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109BD0;
        func_800584F4(c, m);
        c.A0 = c.S0;
        // S4 and S2 hold the 0x800DD988 block and the 44-byte entry array, so both stay valid
        // across calls. The entry index is the counter value func_80109A5C stored at +156.
        c.S4 = 0x800E0000u;
        c.S4 = c.S4 - 0x2678;
        c.A1 = 0;
        c.S2 = 0x800B0000u;
        c.V0 = m.ReadU32(c.S4 + 156);
        c.S2 = c.S2 + 0x2BA8;
        c.A2 = (uint)(c.V0 << 1);
        c.A2 = c.A2 + c.V0;
        c.A2 = (uint)(c.A2 << 2);
        c.A2 = c.A2 - c.V0;
        c.A2 = (uint)(c.A2 << 2);
        c.A2 = c.A2 + c.S2;
        c.RA = 0x80109C08;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109C1C;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109C30;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109C44;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109C58;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109C6C;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The words at SP+16 and SP+20 carry the fifth and sixth arguments and are set again
        // before each call that takes them.
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x80109C88;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 1024;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x80109CA4;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x2000;
        // 4096 and 255 are kept in S3 and S1 so the second round can reuse them after the calls in
        // between.
        c.S3 = 4096;
        m.WriteU32(c.SP + 16, c.S3);
        m.WriteU32(c.SP + 20, c.S3);
        c.RA = 0x80109CC4;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 2;
        c.RA = 0x80109CD8;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0xFF;
        c.S1 = c.A3;
        m.WriteU32(c.SP + 16, c.S1);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80109CF8;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 1;
        c.RA = 0x80109D0C;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109D20;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109D34;
        func_800596EC(c, m);
        c.A0 = c.S0;
        // The index is read again from +156, not +160, so index 1 gets the same 44-byte entry as
        // index 0. The shift by (1 & 31) is a plain doubling.
        c.V0 = m.ReadU32(c.S4 + 156);
        c.A1 = 1;
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = (uint)(c.A2 << 2);
        c.A2 = c.A2 - c.V0;
        c.A2 = (uint)(c.A2 << 2);
        c.A2 = c.A2 + c.S2;
        c.RA = 0x80109D5C;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109D70;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109D84;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109D98;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109DAC;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109DC0;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x80109DDC;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 1024;
        c.V0 = c.A3;
        // Unlike the first round, the fifth argument to func_80058DEC is 1024 here.
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x80109DFC;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x2000;
        m.WriteU32(c.SP + 16, c.S3);
        m.WriteU32(c.SP + 20, c.S3);
        c.RA = 0x80109E18;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 2;
        c.RA = 0x80109E2C;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0xFF;
        m.WriteU32(c.SP + 16, c.S1);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80109E48;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x80109E5C;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109E70;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80109E84;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 48;
        return;
    }

}
