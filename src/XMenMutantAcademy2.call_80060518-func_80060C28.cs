/*
 * Routines that pick callees from the shared word at 0x800AAFC8, run per-pass handlers for two
 * 0x654-byte records, and set up 0x62C-byte records in the table at 0x800B3288. func_80060540
 * picks its callee for that word through a jump table. func_800605D4 picks one through plain
 * compares. func_8006066C and func_800607F4 both index a table of 56-byte entries at 0x800D43D0 by
 * a halfword stored in each of the records at 0x800AD984, and call the chosen entry through
 * Dispatcher. func_80060C28 takes an index from func_80057280, zeroes that 0x62C-byte record,
 * initializes it through func_80060884, then positions it according to its A0 argument. The call_
 * methods pop a 24-byte frame that their own code never pushes, restoring RA and S0 from it.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Passes S0 as the first argument to func_8006216C, then unwinds a 24-byte frame: RA from
    /// SP+20, S0 from SP+16. No SP decrement happens here, so the frame with both saved registers
    /// at those offsets must already exist when control arrives.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80060518(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80060518);
        c.A0 = c.S0;
        c.RA = 0x80060520;
        func_8006216C(c, m);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Same unwind as call_80060518 with func_800628DC as the callee; the frame layout (RA at +20,
    /// S0 at +16, 24 bytes) must match.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80060528(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80060528);
        c.A0 = c.S0;
        c.RA = 0x80060530;
        func_800628DC(c, m);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Only the unwind step: restores RA and S0 and releases the 24-byte frame with no call first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80060530(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80060530);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Reads the word at 0x800AAFC8 and, for values 11 through 20, loads a code address from the
    /// word table at 0x80099E1C and runs it; any other value runs nothing beyond frame setup and
    /// teardown.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80060540(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80060540);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32((c.V0) - 0x5038);
        c.SP -= 24;
        // Subtracting 11 and then comparing unsigned folds both range checks into one test: a word
        // of 5 becomes 0xFFFFFFFA and fails the < 10 test just as 25 does, so only 11..20 reach
        // the table.
        c.V1 = c.V0 - 11;
        c.V0 = c.V1 < 10 ? 1u : 0u;
        if (c.V0 == 0)
        {
            // RA is saved in both branches so the shared exit at L_800605C4 can reload it from
            // SP+16.
            m.WriteU32(c.SP + 16, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = 0x800A0000;
            c.V0 -= 0x61E4;
            // Each table entry is a 4-byte address; for a word of 13, V1 is 2 and the entry read
            // is at 0x80099E1C + 8.
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V0 = m.ReadU32(c.V1);
            // Known addresses map to local labels; an entry of 0x800605C4 goes straight to the
            // exit and calls nothing.
            switch (c.V0)
            {
                case 0x8006057C:
                    goto L_8006057C;
                case 0x8006058C:
                    goto L_8006058C;
                case 0x8006059C:
                    goto L_8006059C;
                case 0x800605AC:
                    goto L_800605AC;
                case 0x800605BC:
                    goto L_800605BC;
                case 0x800605C4:
                    goto L_800605C4;
                default:
                    // Any other table value is taken as a code address and run through the
                    // dispatcher, and the method returns from here.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
            L_8006057C:
            c.RA = 0x80060584;
            func_80061B40(c, m);
            goto L_800605C4;
            L_8006058C:
            c.RA = 0x80060594;
            func_800622B4(c, m);
            goto L_800605C4;
            L_8006059C:
            c.RA = 0x800605A4;
            func_800621B0(c, m);
            goto L_800605C4;
            L_800605AC:
            c.RA = 0x800605B4;
            func_8006301C(c, m);
            goto L_800605C4;
            L_800605BC:
            c.RA = 0x800605C4;
            func_800629D8(c, m);
        }
        // Shared exit for the out-of-range case and every case label; reloads RA from SP+16.
        L_800605C4:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Reads the same word at 0x800AAFC8 as func_80060540 but chooses by direct compares: 14 runs
    /// func_80061B30, 15 runs func_800629C8, 16 runs func_800622A4 and 19 runs func_800621A0; any
    /// other value runs nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800605D4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800605D4);
        c.SP -= 24;
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32((c.V1) - 0x5038);
        c.V0 = 15;
        if (c.V1 == c.V0)
        {
            m.WriteU32(c.SP + 16, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16, c.RA);
            // The signed compare separates values below 16, where only 14 has a callee, from 16
            // and above, where 16 and then 19 are tested.
            c.V0 = (int)c.V1 < 16 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = 14;
            }
            else
            {
                c.V0 = 14;
                if (c.V1 != c.V0)
                {
                    goto L_80060674;
                }
                goto L_8006062C;
            }
            c.V0 = 16;
            if (c.V1 == c.V0)
            {
                c.V0 = 19;
                goto L_80060654;
            }
            c.V0 = 19;
            if (c.V1 != c.V0)
            {
                goto L_80060674;
            }
            goto L_8006064C;
            L_8006062C:
            c.RA = 0x8006062C;
            func_80061B30(c, m);
            goto L_80060674;
            L_80060654:
            c.RA = 0x8006063C;
            func_800622A4(c, m);
            goto L_80060674;
            L_8006064C:
            c.RA = 0x8006064C;
            func_800621A0(c, m);
            goto L_80060674;
        }
        // Reached only when the word equals 15, through the first branch.
        c.RA = 0x8006065C;
        func_800629C8(c, m);
        // Shared exit for every case, including values with no callee.
        L_80060674:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
        return;
    }

    /// <summary>
    /// Runs two passes, S0 = 1 and 2, one per 0x654-byte record starting at 0x800AD984 (S2). Each
    /// pass calls func_800583F8 and func_80058408 with 0x240 and 0 or 0x100. It then calls entry
    /// +0x1C of the 56-byte table chosen by the record's halfword at +0x406, passing the caller's
    /// A0 kept in S7. Finally it accounts the change in the word at GP+0xEE4 over the pass.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006066C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006066C);
        // Saves S0-S7 and RA in a 56-byte frame; S5 and S3 hold the constants 1 and 2 so the pass
        // number in S0 can be compared against registers.
        c.SP -= 56;
        m.WriteU32(c.SP + 44, c.S7);
        c.S7 = c.A0;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = 1;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.S0;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = 2;
        c.V0 = 0x800D0000;
        m.WriteU32(c.SP + 40, c.S6);
        // S6 is the handler table base with 56-byte entries; S4 becomes 0x800AD330 and S2 starts
        // at S4 + 0x654, the first record.
        c.S6 = c.V0 + 0x43D0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.V0 - 0x2CD0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.S4 + 0x654;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        do
        {
            // Snapshot taken at the start of each pass; the later difference spans everything the
            // pass calls up to and including the handler.
            c.S1 = m.ReadU32((c.GP) + 0xEE4);
            if (c.S0 != c.S5)
            {
                c.A0 = 0x240;
            }
            else
            {
                c.A0 = 0x240;
                c.A1 = 0;
                c.RA = 0x800606CC;
                func_800583F8(c, m);
                c.A0 = 0x240;
                c.A1 = 0;
                goto L_800606F0;
            }
            if (c.S0 != c.S3)
            {
                goto L_80060728;
            }
            c.A1 = 0x100;
            c.RA = 0x800606E8;
            func_800583F8(c, m);
            c.A0 = 0x240;
            c.A1 = 0x100;
            L_800606F0:
            c.RA = 0x800606F8;
            func_80058408(c, m);
            // On the second pass S2 is S4 + 0xCA8, so its index halfword S2 + 0x406 is S4 +
            // 0x10AE; when it equals the first record's S4 + 0xA5A, the handler call and
            // accounting are skipped, so a shared handler runs once.
            if (c.S0 == c.S3)
            {
                c.V1 = (uint)(short)m.ReadU16(c.S4 + 0xA5A);
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x10AE);
                if (c.V1 == c.V0)
                {
                    goto L_800607E4;
                }
            }
            L_80060728:
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x406);
            c.V1 = c.V0 << 3;
            c.V1 -= c.V0;
            c.V1 <<= 3;
            c.V1 += c.S6;
            c.V0 = m.ReadU32(c.V1 + 0x1C);
            c.A0 = c.S7;
            c.RA = 0x8006073C;
            Dispatcher.Call(c, m, c.V0);
            if (c.S0 != c.S5)
            {
                c.A0 = 0x800A0000;
            }
            else
            {
                // Pass 1 passes the elapsed count (current GP+0xEE4 word minus the snapshot) and
                // the pointer 0x80099E44 to func_8001F130. It then adds the same difference to the
                // running total at 0x800AAE5C. Unsigned subtraction keeps the difference correct
                // if the counter wrapped.
                c.A0 = 0x800A0000;
                c.A1 = m.ReadU32((c.GP) + 0xEE4);
                c.A0 -= 0x61BC;
                c.A1 -= c.S1;
                c.RA = 0x80060754;
                func_8001F130(c, m);
                c.V0 = m.ReadU32((c.GP) + 0xEE4);
                c.V1 = 0x800B0000;
                c.V1 = m.ReadU32((c.V1) - 0x51A4);
                c.V0 -= c.S1;
                c.V1 += c.V0;
                c.At = 0x800B0000;
                m.WriteU32((c.At) - 0x51A4, c.V1);
                // Pass 1 advances S2 here and jumps past L_800607E4, so the record pointer moves
                // exactly once per pass.
                c.S2 += 0x654;
                goto L_800607F0;
            }
            if (c.S0 != c.S3)
            {
                c.A0 = 0x800A0000;
            }
            else
            {
                // Pass 2 does the same with the pointer 0x80099E60 and the total at 0x800AAE60.
                c.A0 = 0x800A0000;
                c.A1 = m.ReadU32((c.GP) + 0xEE4);
                c.A0 -= 0x61A0;
                c.A1 -= c.S1;
                c.RA = 0x80060790;
                func_8001F130(c, m);
                c.V0 = m.ReadU32((c.GP) + 0xEE4);
                c.V1 = 0x800B0000;
                c.V1 = m.ReadU32((c.V1) - 0x51A0);
                c.V0 -= c.S1;
                c.V1 += c.V0;
                c.At = 0x800B0000;
                m.WriteU32((c.At) - 0x51A0, c.V1);
            }
            // Both a skipped second pass and a completed pass 2 land here to step to the next
            // record.
            L_800607E4:
            c.S2 += 0x654;
            L_800607F0:
            c.S0 += 1;
            c.V0 = (int)c.S0 < 3 ? 1u : 0u;
        } while (c.V0 != 0);
        // After both passes func_8006440C runs once, then every saved register is reloaded from
        // its prologue slot.
        c.RA = 0x800607C8;
        func_8006440C(c, m);
        c.RA = m.ReadU32(c.SP + 48);
        c.S7 = m.ReadU32(c.SP + 44);
        c.S6 = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 56;
        return;
    }

    /// <summary>
    /// Calls entry +0x18 of the 56-byte table at 0x800D43D0 for the first record's index
    /// (0x800AD330 + 0xA5A). It then calls the same entry for the second record's index (+0x10AE)
    /// unless both indices match, and finally calls func_8005F54C. The caller's A0 reaches the
    /// first handler unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800607F4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800607F4);
        c.SP -= 32;
        c.V0 = 0x800D0000;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = 0x800B0000;
        c.S0 -= 0x2CD0;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        // The index is sign-extended from 16 bits and scaled by 56 as in func_8006066C, but here
        // the entry word at +0x18 is used rather than +0x1C.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0xA5A);
        c.S1 = c.V0 + 0x43D0;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 3;
        c.V0 += c.S1;
        c.V0 = m.ReadU32(c.V0 + 0x18);
        c.RA = 0x80060838;
        Dispatcher.Call(c, m, c.V0);
        // Both halfwords are read again after the first handler, so any change it makes to either
        // index affects this comparison.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x10AE);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xA5A);
        if (c.V1 == c.V0)
        {
            c.V0 = c.V1 << 3;
        }
        else
        {
            c.V0 = c.V1 << 3;
            c.V0 -= c.V1;
            c.V0 <<= 3;
            c.V0 += c.S1;
            c.V0 = m.ReadU32(c.V0 + 0x18);
            c.RA = 0x80060868;
            Dispatcher.Call(c, m, c.V0);
        }
        // func_8005F54C runs whether or not the second handler was called.
        c.RA = 0x80060870;
        func_8005F54C(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Sets up the 0x62C-byte record at 0x800B3288 + A0 * 0x62C through a fixed sequence of setter
    /// calls that each take the record in A0. From func_80058504 on, the calls also take a slot
    /// number in A1, first for slot 0 and then again for slot 1 with partly different values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80060884(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80060884);
        c.SP -= 40;
        // Multiplies A0 by 1580 (0x62C): 3a, plus 96a gives 99a, times 4 is 396a, minus a is 395a,
        // times 4 is 1580a. For A0 = 2 the record is at 0x800B3288 + 3160.
        c.V0 = c.A0 << 1;
        c.V0 += c.A0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V1 = 0x800B0000;
        c.V1 += 0x3288;
        m.WriteU32(c.SP + 28, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 24, c.S0);
        // Before any setter runs, the byte at +0x5EC gets 1, the halfword at +0x5EE gets 0 and the
        // word at +0x5F8 gets the address 0x80060D94.
        m.WriteU8((c.S1) + 0x5EC, (byte)c.V0);
        c.V0 = 0x80060000;
        c.V0 += 0xD94;
        m.WriteU16((c.S1) + 0x5EE, 0);
        m.WriteU32((c.S1) + 0x5F8, c.V0);
        // func_80058418 gets (record, 1) and func_80058478 gets (record, 2).
        c.RA = 0x800608E0;
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.RA = 0x800608EC;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060900;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060914;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060928;
        // func_800584F4 gets 0x1000 three times, where the two setters before it got zeros.
        func_800584F4(c, m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000;
        // Slot 0's pointer comes from the word at 0x800DD9F4, scaled by 44 (3v, 12v, 11v, 44v)
        // into 44-byte entries at 0x800B2BA8; a word of 2 gives 0x800B2BA8 + 88.
        c.V0 = m.ReadU32((c.V0) - 0x260C);
        c.A1 = 0;
        c.A2 = c.V0 << 1;
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.V0 = 0x800B0000;
        c.V0 += 0x2BA8;
        c.A2 += c.V0;
        c.RA = 0x8006095C;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060970;
        func_8005857C(c, m);
        // The count is the signed halfword at the start of the record; zero or negative skips the
        // loop.
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0;
            goto L_800609B8;
        }
        c.S0 = 0;
        c.A0 = c.S1;
        do
        {
            c.A1 = 0;
            c.A2 = c.S0 & 0xFFFF;
            c.A3 = c.S0 & 0xFF;
            c.RA = 0x80060994;
            // func_800586D8 gets (record, 0, j as 16 bits, j as 8 bits) for each j from 0; the
            // count is re-read after every call, so a change made by the callee alters how many
            // calls follow.
            func_800586D8(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            c.S0 += 1;
            c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.A0 = c.S1;
        } while (true);
        c.A0 = c.S1;
        L_800609B8:
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x800609BC;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x800609D0;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x800609E4;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Words at SP+16 and SP+20 are the fifth and sixth arguments under the MIPS o32
        // convention, written just before each call that takes them.
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x80060A00;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // S0 now holds 0x400 and keeps it, so slot 1's func_80058DEC call also gets 0x400 as its
        // fifth argument.
        c.S0 = 0x400;
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x80060A20;
        func_80058DEC(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x2000;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x80060A40;
        // Slot 0 constants: func_80058F90 gets 0x2000 in A3 and in both stack arguments, and
        // func_80059290 gets 0x78 in all three.
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060A54;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x78;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x80060A74;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060A88;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060A9C;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060AB0;
        func_800596EC(c, m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000;
        // Slot 1 repeats the sequence with A1 = 1; its pointer comes from the word at 0x800DD9F8,
        // and the shift by A1 & 31 is a shift by 1, so the scale is again 44.
        c.V0 = m.ReadU32((c.V0) - 0x2608);
        c.A1 = 1;
        c.A2 = c.V0 << ((int)c.A1 & 31);
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.V0 = 0x800B0000;
        c.V0 += 0x2BA8;
        c.A2 += c.V0;
        c.RA = 0x80060AE4;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80060AF8;
        func_8005857C(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80060B0C;
        // Unlike slot 0, slot 1 gets a single func_800586D8 call with zeros rather than one call
        // per count.
        func_800586D8(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80060B20;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80060B34;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80060B48;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        // Slot 1 values that differ from slot 0: func_80058C48 gets -80 (0xFFFFFFB0) as its fifth
        // argument, func_80058F90 gets 0x1000 in A3 with fifth argument 0, func_80059290 gets
        // 0xFF, and func_80059434 and func_80059590 get A3 = 1.
        c.V0 = 0xFFFFFFB0;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x80060B68;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x80060B84;
        func_80058DEC(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x1000;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x80060BA4;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80060BB8;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0xFF;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x80060BD8;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x80060BEC;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x80060C00;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80060C14;
        func_800596EC(c, m);
        // Only S0, S1 and RA are restored; the record address is not returned.
        c.RA = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 40;
        return;
    }

    /// <summary>
    /// Takes a record index from func_80057280, zeroes and initializes that 0x62C-byte record, and
    /// calls func_8007FB10 with data chosen by the A0 argument. It then positions the record by
    /// whether A0 is 0 and stores A0 and the index in it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80060C28(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80060C28);
        c.SP -= 112;
        m.WriteU32(c.SP + 96, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 104, c.RA);
        m.WriteU32(c.SP + 100, c.S3);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.RA = 0x80060C48;
        func_80057280(c, m);
        // Only the low 16 bits of the returned value are used, sign-extended; the same value is
        // stored at +0x5F0 at the end.
        c.S3 = c.V0;
        c.S0 = c.S3 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        c.V0 = c.S0 << 1;
        c.V0 += c.S0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.S0;
        c.V0 <<= 2;
        c.V1 = 0x800B0000;
        c.V1 += 0x3288;
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = 0x62C;
        c.RA = 0x80060C8C;
        // Clears exactly one record of 0x62C bytes, matching the 1580-byte stride; func_80060884
        // then writes its fields over the zeroed memory.
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 0x80060C94;
        func_80060884(c, m);
        // A0 for func_8007FB10 is 0x800AD984 + S2 * 0x654: 7s, 28s, 27s, then 27s * 16 - 27s =
        // 405s, times 4 = 1620s. These are the same 0x654-byte records func_8006066C walks, so S2
        // = 1 gives 0x800ADFD8.
        c.V0 = c.S2 << 3;
        c.V0 -= c.S2;
        c.V0 <<= 2;
        c.V0 -= c.S2;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = 0x800B0000;
        c.A0 -= 0x267C;
        c.A0 = c.V1 + c.A0;
        // A1 points to a stack buffer at SP+24 that runs up to the saved S0 at SP+88; the fifth
        // and sixth arguments are -30 and -50.
        c.A1 = c.SP + 24;
        c.V0 = 0xFFFFFFE2;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = 0xFFFFFFCE;
        c.V1 = 0x800D0000;
        c.V1 += 0x61F0;
        m.WriteU32(c.SP + 20, c.V0);
        // A2 is the word at +0x1C of an 80-byte entry at 0x800D61F0 chosen by S2 (5s, then times
        // 16).
        c.V0 = c.S2 << 2;
        c.V0 += c.S2;
        c.V0 <<= 4;
        c.V0 += c.V1;
        c.A2 = m.ReadU32(c.V0 + 0x1C);
        c.A3 = 0;
        c.RA = 0x80060CF4;
        func_8007FB10(c, m);
        // Argument 0 gives func_800584D4 an A1 of -3040 (0xFFFFF420), any other value +3040
        // (0xBE0); both use A3 = -300. The following func_800584E4 call then gets (0, 0, 0) for 0
        // and (0, 0x800, 0) otherwise.
        if (c.S2 != 0)
        {
            c.A0 = c.S1;
        }
        else
        {
            c.A0 = c.S1;
            c.A1 = 0xFFFFF420;
            c.A2 = 0;
            c.A3 = 0xFFFFFED4;
            c.RA = 0x80060D0C;
            func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            goto L_80060DF4;
        }
        c.A1 = 0xBE0;
        c.A2 = 0;
        c.A3 = 0xFFFFFED4;
        c.RA = 0x80060D2C;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = 0x800;
        // Both branches join here with A3 taken from A1, which is 0 on each path.
        L_80060DF4:
        c.A3 = c.A1;
        c.RA = 0x80060D40;
        func_800584E4(c, m);
        // The record address is recomputed from S3 rather than reusing S1; the result is the same
        // address.
        c.V0 = c.S3 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.A1 = 0x800B0000;
        c.A1 += 0x3288;
        c.V1 = c.V0 << 1;
        c.V1 += c.V0;
        c.A0 = c.V1 << 5;
        c.V1 += c.A0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 += c.A1;
        // Halfword +0x5F2 gets the A0 argument and +0x5F0 the index, both truncated to 16 bits,
        // written after func_80060884 so its setup does not overwrite them.
        m.WriteU16((c.V1) + 0x5F2, (ushort)c.S2);
        m.WriteU16((c.V1) + 0x5F0, (ushort)c.S3);
        c.RA = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP += 112;
        return;
    }
}
