/*
 * Routines that run against a shared CpuContext register file and IMemory address space. Arguments
 * arrive in A0–A3, with further arguments in stack slots from SP+16, and results leave in V0. Each
 * routine that calls others lowers SP, saves RA and any S registers it uses, and restores them
 * before returning. Several routines walk an object whose word at +4 is an entry count and whose
 * word at +8 points to 28-byte entries, calling per-object and per-entry function pointers through
 * Dispatcher.Call. func_801D4818 and func_801D4A40 share the two words at 0x801F0000 + 30168 and +
 * 30172, the second being the object pointer handed to func_801D4534, and the call_ methods
 * re-enter func_801D4480's code at its case addresses, so they rely on the 24-byte frame it built.
 */
using System.Runtime.CompilerServices;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4480(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4480);
            // Builds a 24-byte frame with RA saved at SP+16, the same slot every call_ entry point
            // below reads back when it unwinds.
            c.SP = (uint)(c.SP - 24);
            m.WriteU32((uint)(c.SP + 16), c.RA);
            // A1 = 16 and A2 = 63 (set on both branches below) are defaults that most cases pass
            // unchanged to func_80023C18.
            c.A1 = 16;
            c.V1 = (uint)(c.A0 + 1);
            // Unsigned range check on A0 + 1: indexes 0..24 pass, so A0 may be -1 (0xFFFFFFFF
            // wraps to 0) up to 23. Any other value takes the first branch and only unwinds the
            // frame, with no call.
            c.V0 = c.V1 < 25 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A2 = 63;
            }
            else
            {
                c.A2 = 63;
                // The jump table starts at 0x801D0000 - 27724 = 0x801C93B4 with 4-byte entries.
                // For A0 = 4 the index is 5 and the entry is read from 0x801C93C8.
                c.V0 = 2149384192;
                c.V0 = (uint)(c.V0 - 27724);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 + c.V0);
                c.V0 = m.ReadU32((uint)(c.V1));

                uint a = (uint)(c.V0);
                bool callSound = true;
                // Each known entry value is the address of a case. The cases differ only in the A0
                // they pass and, for two of them, in A1/A2.
                switch (a)
                {
                    case 0x801D44BC:
                        c.A0 = 5;
                        break;
                    case 0x801D44C4:
                        c.A0 = 8;
                        break;
                    case 0x801D44CC:
                        c.A0 = 28;
                        break;
                    case 0x801D44D4:
                        c.A0 = 0;
                        break;
                    case 0x801D44DC:
                        c.A0 = 2;
                        break;
                    case 0x801D44E4:
                        c.A0 = 3;
                        // A2 becomes 63 + 15 = 78 for this case.
                        c.A2 = (uint)(c.A2 + 15);
                        break;
                    case 0x801D44F0:
                        c.A0 = 9;
                        break;
                    case 0x801D44F8:
                        c.A0 = 3;
                        break;
                    case 0x801D4500:
                        c.A0 = 3;
                        break;
                    case 0x801D4508:
                        c.A0 = 3;
                        break;
                    case 0x801D4510:
                        c.A0 = 34;
                        c.A1 = 60;
                        c.A2 = 120;
                        break;
                    case 0x801D4524:
                        // This entry is the shared epilogue address, so it skips the call
                        // entirely.
                        callSound = false;
                        break;
                    default:
                        // An entry outside the known set is run through the dispatcher, and this
                        // method returns without restoring RA or SP. The call_ methods below each
                        // end by unwinding that 24-byte frame themselves.
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }

                if (callSound)
                {
                    // RA is set to the epilogue address, so the callee returns to the point that
                    // unwinds this frame.
                    c.RA = 0x801D4524;
                    func_80023C18(c, m);
                }
            }
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }
        /// <summary>
        /// Entry at a case address of func_801D4480. It only sets A0, so it assumes that frame is
        /// already in place (SP lowered by 24, RA at SP+16) and that A1/A2 already hold the values
        /// to pass on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D44BC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D44BC);
            c.A0 = 5;
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D44C4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D44C4);
            c.A0 = 8;
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D44CC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D44CC);
            c.A0 = 28;
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D44D4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D44D4);
            c.A0 = 0;
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D44DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D44DC);
            c.A0 = 2;
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D44E4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D44E4);
            c.A0 = 3;
            // Adds 15 to whatever A2 already holds. On func_801D4480's path that is 63, giving 78.
            c.A2 = (uint)(c.A2 + 15);
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D44F0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D44F0);
            c.A0 = 9;
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D44F8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D44F8);
            c.A0 = 3;
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D4500(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4500);
            c.A0 = 3;
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D4508(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4508);
            c.A0 = 3;
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D4510(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4510);
            // Sets all three arguments, so unlike the other entry points it does not depend on
            // prior A1/A2.
            c.A0 = 34;
            c.A1 = 60;
            c.A2 = 120;
            c.RA = 0x801D4524;
            func_80023C18(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        /// <summary>
        /// Shared epilogue entry: it only unwinds the 24-byte frame and makes no call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D4524(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4524);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        /// <summary>
        /// Runs an object's hooks in order: the optional hook at +52, then each entry's hook at
        /// +24, then func_801D3A4C(object, 1).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4534(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4534);
            c.SP = (uint)(c.SP - 32);
            m.WriteU32((uint)(c.SP + 24), c.S2);
            c.S2 = c.A0;
            // V1 = 0x801E0000. The word at 0x801E0000 - 6996 is set to 1 on both branches, before
            // any hook runs.
            c.V1 = 2149449728;
            m.WriteU32((uint)(c.SP + 28), c.RA);
            m.WriteU32((uint)(c.SP + 20), c.S1);
            m.WriteU32((uint)(c.SP + 16), c.S0);
            // Function pointer at object+52, where zero means no hook. When called, A0 is still
            // the object and A1 is the pointer itself.
            c.A1 = m.ReadU32((uint)(c.S2 + 52));
            c.V0 = 1;
            if (c.A1 == 0) {
                m.WriteU32((uint)(c.V1 - 6996), c.V0);
            } else {
                m.WriteU32((uint)(c.V1 - 6996), c.V0);
                c.RA = 0x801D4568;
                Dispatcher.Call(c, m, c.A1);
            }
            c.V0 = m.ReadU32((uint)(c.S2 + 4));
            // The count at +4 is compared signed, so a zero or negative count skips the loop.
            if ((int)c.V0 > 0) {
                c.S0 = 0;
                c.S1 = c.S0;
                while (true) {
                    // Entry i lives at *(object+8) + 28*i, with S1 carrying the byte offset. For
                    // example, i = 2 reads the entry at base + 56 and its hook from base + 80.
                    c.V0 = m.ReadU32((uint)(c.S2 + 8));
                    c.A0 = (uint)(c.V0 + c.S1);
                    c.V0 = m.ReadU32((uint)(c.A0 + 24));
                    if (c.V0 != 0) {
                        // The hook receives the entry in A0 and the owning object in A1.
                        c.A1 = c.S2;
                        c.RA = 0x801D45A0;
                        Dispatcher.Call(c, m, c.V0);
                    }
                    // The count is re-read after each hook, so a hook that changes it changes how
                    // many entries are visited.
                    c.V0 = m.ReadU32((uint)(c.S2 + 4));
                    c.S0 = (uint)(c.S0 + 1);
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0) {
                        break;
                    }
                    c.S1 = (uint)(c.S1 + 28);
                }
                c.S1 = (uint)(c.S1 + 28);
            } else {
                c.S0 = 0;
            }
            c.A0 = c.S2;
            c.A1 = 1;
            c.RA = 0x801D45C0;
            func_801D3A4C(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 28));
            c.S2 = m.ReadU32((uint)(c.SP + 24));
            c.S1 = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 32);
        }

        /// <summary>
        /// Same traversal shape as func_801D4534, but func_801D4C78 runs first with A0 still the
        /// object. The object hook comes from +56 and each entry's hook from +16, called with only
        /// the entry set in A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D45D8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D45D8);
            c.SP = (uint)(c.SP - 32);
            m.WriteU32((uint)(c.SP + 24), c.S2);
            c.S2 = c.A0;
            m.WriteU32((uint)(c.SP + 28), c.RA);
            m.WriteU32((uint)(c.SP + 20), c.S1);
            m.WriteU32((uint)(c.SP + 16), c.S0);
            c.RA = 0x801D45F4;
            func_801D4C78(c, m);
            c.V0 = m.ReadU32((uint)(c.S2 + 56));
            if (c.V0 != 0) {
                c.A0 = c.S2;
                c.RA = 0x801D460C;
                Dispatcher.Call(c, m, c.V0);
            }
            c.V0 = m.ReadU32((uint)(c.S2 + 4));
            if ((int)c.V0 > 0) {
                c.S0 = 0;
                c.S1 = c.S0;
                while (true) {
                    c.V0 = m.ReadU32((uint)(c.S2 + 8));
                    c.A0 = (uint)(c.V0 + c.S1);
                    c.V0 = m.ReadU32((uint)(c.A0 + 16));
                    if (c.V0 != 0) {
                        c.RA = 0x801D4644;
                        Dispatcher.Call(c, m, c.V0);
                    }
                    c.V0 = m.ReadU32((uint)(c.S2 + 4));
                    c.S0 = (uint)(c.S0 + 1);
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0) {
                        break;
                    }
                    c.S1 = (uint)(c.S1 + 28);
                }
                c.S1 = (uint)(c.S1 + 28);
            } else {
                c.S0 = 0;
            }
            c.RA = m.ReadU32((uint)(c.SP + 28));
            c.S2 = m.ReadU32((uint)(c.SP + 24));
            c.S1 = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 32);
        }

        /// <summary>
        /// For each 28-byte entry, takes the pointer at entry+8. When that pointer is non-null and
        /// its byte at +4 is zero, a record is passed to func_80072E64 if the record's u16 at +2
        /// lies in 1..65.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4670(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4670);
            c.SP = (uint)(c.SP - 32);
            m.WriteU32((uint)(c.SP + 24), c.S2);
            c.S2 = c.A0;
            m.WriteU32((uint)(c.SP + 28), c.RA);
            m.WriteU32((uint)(c.SP + 20), c.S1);
            m.WriteU32((uint)(c.SP + 16), c.S0);
            c.V0 = m.ReadU32((uint)(c.S2 + 4));
            if ((int)c.V0 > 0) {
                c.S0 = 0;
                c.S1 = c.S0;
                while (true) {
                    c.V0 = m.ReadU32((uint)(c.S2 + 8));
                    c.V1 = (uint)(c.V0 + c.S1);
                    c.A0 = m.ReadU32((uint)(c.V1 + 8));
                    if (c.A0 != 0) {
                        c.V0 = m.ReadU8((uint)(c.A0 + 4));
                        if (c.V0 == 0) {
                            // Optional resolver at entry+20. When present it is called with the
                            // entry, and its V0 result replaces the +8 pointer; when absent the +8
                            // pointer is used directly.
                            c.V0 = m.ReadU32((uint)(c.V1 + 20));
                            if (c.V0 != 0) {
                                c.A0 = c.V1;
                                c.RA = 0x801D46E0;
                                Dispatcher.Call(c, m, c.V0);
                                c.A0 = c.V0;
                            }
                            // A null resolver result skips the entry.
                            if (c.A0 != 0) {
                                c.V0 = m.ReadU16((uint)(c.A0 + 2));
                                c.V0 = (uint)(c.V0 - 1);
                                // Subtracting then comparing unsigned tests 1 ≤ value ≤ 65 in one
                                // step. A value of 0 wraps to 0xFFFFFFFF and fails, 65 gives 64
                                // and passes, and 66 gives 65 and fails.
                                c.V0 = c.V0 < 65 ? 1u : 0u;
                                if (c.V0 != 0) {
                                    c.RA = 0x801D470C;
                                    func_80072E64(c, m);
                                }
                            }
                        }
                    }
                    c.V0 = m.ReadU32((uint)(c.S2 + 4));
                    c.S0 = (uint)(c.S0 + 1);
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0) {
                        break;
                    }
                    c.S1 = (uint)(c.S1 + 28);
                }
                c.S1 = (uint)(c.S1 + 28);
            } else {
                c.S0 = 0;
            }
            c.RA = m.ReadU32((uint)(c.SP + 28));
            c.S2 = m.ReadU32((uint)(c.SP + 24));
            c.S1 = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 32);
        }

        /// <summary>
        /// Runs func_801CE934, then one of two paths. The special path makes two func_8006C268
        /// calls for one fixed object; the general path calls the hook at +60, then func_801D4670,
        /// then func_801CE958.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4738(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4738);
            c.SP = (uint)(c.SP - 40);
            m.WriteU32((uint)(c.SP + 24), c.S0);
            c.S0 = c.A0;
            m.WriteU32((uint)(c.SP + 32), c.RA);
            m.WriteU32((uint)(c.SP + 28), c.S1);
            c.RA = 0x801D4750;
            func_801CE934(c, m);
            c.V0 = 2149449728;
            c.V0 = (uint)(c.V0 + 604);
            // The special path is taken only when A0 is the object at 0x801E0000 + 604 and the
            // word at 0x801E0000 + 684 is non-zero. Otherwise control falls to the general path.
            if (c.S0 != c.V0) {
                c.V0 = 2149449728;
            } else {
                c.V0 = 2149449728;
                c.V0 = m.ReadU32((uint)(c.V0 + 684));
                if (c.V0 == 0) {
                    c.V0 = 4286513152;
                } else {
                    c.V0 = 4286513152;
                    c.V0 = (uint)(c.V0 | 32768);
                    c.A0 = 102;
                    c.A1 = 446;
                    c.A2 = 8388608;
                    // A2 = 0x800000 | 0x8080 = 0x808080, the same for both calls.
                    c.A2 = (uint)(c.A2 | 32896);
                    c.S0 = 2148204544;
                    // The word at 0x800B0000 - 21828 is saved in S1, overwritten before each of
                    // the two calls, and put back after the second.
                    c.S1 = m.ReadU32((uint)(c.S0 - 21828));
                    c.A3 = 1;
                    m.WriteU32((uint)(c.S0 - 21828), c.V0);
                    c.V0 = 2149384192;
                    c.V0 = (uint)(c.V0 - 21508);
                    // The fifth argument goes on the stack at SP+16. It is 0x801D0000 - 21508 for
                    // the first call and 16 bytes further on for the second.
                    m.WriteU32((uint)(c.SP + 16), c.V0);
                    c.RA = 0x801D47A4;
                    // The two calls differ in A0 (102 then 322), in the value written to the saved
                    // word and in the stack argument. A1 = 446 and A3 = 1 in both.
                    func_8006C268(c, m);
                    c.V0 = 8388608;
                    c.V0 = (uint)(c.V0 | 32896);
                    c.A0 = 322;
                    c.A1 = 446;
                    c.A2 = 8388608;
                    c.A2 = (uint)(c.A2 | 32896);
                    c.A3 = 1;
                    m.WriteU32((uint)(c.S0 - 21828), c.V0);
                    c.V0 = 2149384192;
                    c.V0 = (uint)(c.V0 - 21492);
                    m.WriteU32((uint)(c.SP + 16), c.V0);
                    c.RA = 0x801D47D4;
                    func_8006C268(c, m);
                    m.WriteU32((uint)(c.S0 - 21828), c.S1);
                    c.RA = m.ReadU32((uint)(c.SP + 32));
                    c.S1 = m.ReadU32((uint)(c.SP + 28));
                    c.S0 = m.ReadU32((uint)(c.SP + 24));
                    c.SP = (uint)(c.SP + 40);
                    // This path returns early, so the +60 hook, func_801D4670 and func_801CE958 do
                    // not run for it.
                    return;
                }
            }
            c.V0 = m.ReadU32((uint)(c.S0 + 60));
            if (c.V0 != 0) {
                c.A0 = c.S0;
                c.RA = 0x801D47F4;
                Dispatcher.Call(c, m, c.V0);
            }
            c.A0 = c.S0;
            c.RA = 0x801D47FC;
            func_801D4670(c, m);
            c.RA = 0x801D4804;
            func_801CE958(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 32));
            c.S1 = m.ReadU32((uint)(c.SP + 28));
            c.S0 = m.ReadU32((uint)(c.SP + 24));
            c.SP = (uint)(c.SP + 40);
        }

        /// <summary>
        /// Runs func_801D4534 on the object pointer stored at 0x801F0000 + 30172. It then copies
        /// that word to + 30168, reading it again because the hooks may have replaced it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4818(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4818);
            c.SP = (uint)(c.SP - 24);
            m.WriteU32((uint)(c.SP + 16), c.S0);
            c.S0 = 2149515264;
            c.A0 = m.ReadU32((uint)(c.S0 + 30172));
            m.WriteU32((uint)(c.SP + 20), c.RA);
            c.RA = 0x801D4834;
            func_801D4534(c, m);
            c.V1 = m.ReadU32((uint)(c.S0 + 30172));
            c.V0 = 2149515264;
            m.WriteU32((uint)(c.V0 + 30168), c.V1);
            c.V0 = 2149449728;
            c.V0 = (uint)(c.V0 + 2328);
            // When the pointer equals 0x801E0000 + 2328 (the default that func_801D4A40 installs),
            // two words are cleared.
            if (c.V1 == c.V0) {
                c.V1 = 1;
                c.V0 = 2148204544;
                c.V0 = (uint)(c.V0 - 21352);
                c.V0 = (uint)(c.V0 + 4);
                // The countdown from 1 clears 0x800B0000 - 21348 first and then 0x800B0000 -
                // 21352, stopping once V1 goes negative.
                while (true) {
                    m.WriteU32((uint)(c.V0), 0);
                    c.V1 = (uint)(c.V1 - 1);
                    if ((int)c.V1 < 0) {
                        break;
                    }
                    c.V0 = (uint)(c.V0 - 4);
                }
                c.V0 = (uint)(c.V0 - 4);
            }
            c.RA = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 24);
        }

        /// <summary>
        /// Lays out one row per count from a record in A0, calling func_8006BFF0 once per row. A1
        /// is a flag that picks row height h = 10 when non-zero or 8 when zero, and it is passed on
        /// as A3 to each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4880(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4880);
            c.SP = (uint)(c.SP - 80);
            m.WriteU32((uint)(c.SP + 52), c.S3);
            c.S3 = c.A0;
            m.WriteU32((uint)(c.SP + 64), c.S6);
            c.S6 = c.A1;
            m.WriteU32((uint)(c.SP + 76), c.RA);
            m.WriteU32((uint)(c.SP + 72), c.FP);
            m.WriteU32((uint)(c.SP + 68), c.S7);
            m.WriteU32((uint)(c.SP + 60), c.S5);
            m.WriteU32((uint)(c.SP + 56), c.S4);
            m.WriteU32((uint)(c.SP + 48), c.S2);
            m.WriteU32((uint)(c.SP + 44), c.S1);
            m.WriteU32((uint)(c.SP + 40), c.S0);
            // Record fields used: u16 at +16, also kept doubled as a halfword at SP+32; the u8 row
            // count n at +20; signed halfwords at +12 (X) and +14; signed spacing at +18; the
            // signed selected index at +21; the byte at +47; and one signed halfword id per row
            // from +22 onward.
            c.A3 = m.ReadU16((uint)(c.S3 + 16));
            c.T1 = (uint)(c.A3 << 1);
            m.WriteU16((uint)(c.SP + 32), (ushort)(c.T1));
            c.S4 = m.ReadU8((uint)(c.S3 + 20));
            c.S2 = (uint)(short)m.ReadU16((uint)(c.S3 + 12));
            c.A2 = (uint)(short)m.ReadU16((uint)(c.S3 + 14));
            c.V0 = m.ReadU16((uint)(c.S3 + 18));
            if (c.S6 != 0) {
                c.S5 = 10;
            } else {
                c.S5 = 10;
                c.S5 = 8;
            }
            // The starting Y is S0 = field14 - (h*n + (spacing - h)*(n - 1))/2 - 3, truncated to
            // 16 bits and sign-extended. For example, h = 10, n = 3, spacing = 14 and field14 =
            // 100 give 30 + 8 = 38, half 19, start 78, so the rows sit at 78, 92 and 106.
            long a = (long)(int)c.S5 * (long)(int)c.S4;
            c.LO = (uint)a;
            c.HI = (uint)((ulong)a >> 32);
            c.V0 = (uint)(c.V0 << 16);
            c.A1 = (uint)((int)c.V0 >> 16);
            c.A0 = (uint)(c.LO);
            c.V1 = (uint)(c.A1 - c.S5);
            c.V0 = (uint)(c.S4 - 1);
            long e = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)e;
            c.HI = (uint)((ulong)e >> 32);
            c.S1 = 0;
            c.V0 = (uint)(c.LO);
            c.V0 = (uint)(c.A0 + c.V0);
            // The arithmetic shift rounds a negative total toward minus infinity.
            c.V0 = (uint)((int)c.V0 >> 1);
            c.V0 = (uint)(c.A2 - c.V0);
            c.V0 = (uint)(c.V0 - 3);
            c.V0 = (uint)(c.V0 << 16);
            // With a zero count the start is computed but no row is visited.
            if (c.S4 == 0) {
                c.S0 = (uint)((int)c.V0 >> 16);
            } else {
                c.S0 = (uint)((int)c.V0 >> 16);
                c.V0 = (uint)(c.A3 << 16);
                c.FP = (uint)((int)c.V0 >> 16);
                c.S7 = c.A1;
                c.V0 = (uint)(c.S1 << 1);
                while (true) {
                    c.V0 = (uint)(c.S3 + c.V0);
                    c.T1 = 2149449728;
                    c.T1 = (uint)(c.T1 - 5312);
                    // Row i's id at record+22+2*i indexes a word table at 0x801E0000 - 5312. The
                    // word found is passed to the callee in the stack slot at SP+16.
                    c.V0 = (uint)(short)m.ReadU16((uint)(c.V0 + 22));
                    c.V1 = (uint)(sbyte)m.ReadU8((uint)(c.S3 + 21));
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 + c.T1);
                    c.T0 = m.ReadU32((uint)(c.V0));
                    // Rows other than the selected index get the plain call with A2 = 64. An index
                    // of -1 or one at or beyond the count selects no row.
                    if (c.S1 != c.V1) {
                        c.A0 = c.S2;
                        m.WriteU32((uint)(c.SP + 16), c.T0);
                        c.A1 = c.S0;
                        c.A2 = 64;
                        c.A3 = c.S6;
                        c.RA = 0x801D49A0;
                        func_8006BFF0(c, m);
                        c.S0 = (uint)(c.S0 + c.S7);
                    } else {
                        c.A0 = c.S2;
                        c.V1 = m.ReadU8((uint)(c.S3 + 47));
                        c.V0 = 12;
                        c.A1 = c.S0;
                        bool highlighted = false;
                        // The selected row gets the alternate A2 constant only when byte +47 is 12
                        // and the word at 0x801E0000 + 2408 is non-zero. Otherwise it gets another
                        // constant plus an extra func_801CE534 call.
                        if (c.V1 == c.V0) {
                            c.V0 = 2149449728;
                            c.V0 = m.ReadU32((uint)(c.V0 + 2408));
                            highlighted = c.V0 != 0;
                        }
                        if (highlighted) {
                            m.WriteU32((uint)(c.SP + 16), c.T0);
                            c.A2 = 4288282624;
                            c.A2 = (uint)(c.A2 | 48378);
                            c.A3 = c.S6;
                            c.RA = 0x801D49A0;
                            func_8006BFF0(c, m);
                            c.S0 = (uint)(c.S0 + c.S7);
                        } else {
                            c.A2 = 4281663488;
                            c.A2 = (uint)(c.A2 | 36340);
                            c.A3 = c.S6;
                            m.WriteU32((uint)(c.SP + 16), c.T0);
                            c.RA = 0x801D49C4;
                            func_8006BFF0(c, m);
                            c.V1 = 4290707456;
                            c.V1 = (uint)(c.V1 | 48968);
                            // func_801CE534 receives A0 = X - field16, A1 = row Y + 5, A2 =
                            // 2*field16 (truncated to 16 bits and sign-extended) and A3 = h + 2,
                            // with stack arguments 444, a constant and 1. For example, X = 160 and
                            // field16 = 40 give A0 = 120 and A2 = 80.
                            c.A0 = (uint)(c.S2 - c.FP);
                            c.A1 = (uint)(c.S0 + 5);
                            c.A3 = (uint)(c.S5 + 2);
                            c.T1 = m.ReadU16((uint)(c.SP + 32));
                            c.V0 = 444;
                            m.WriteU32((uint)(c.SP + 16), c.V0);
                            c.V0 = 1;
                            m.WriteU32((uint)(c.SP + 20), c.V1);
                            m.WriteU32((uint)(c.SP + 24), c.V0);
                            c.A2 = (uint)(c.T1 << 16);
                            c.A2 = (uint)((int)c.A2 >> 16);
                            c.RA = 0x801D49FC;
                            func_801CE534(c, m);
                            // Every branch advances the row Y by the spacing.
                            c.S0 = (uint)(c.S0 + c.S7);
                        }
                    }
                    c.S1 = (uint)(c.S1 + 1);
                    c.V0 = (uint)((int)c.S1 < (int)c.S4 ? 1 : 0);
                    if (c.V0 == 0) {
                        break;
                    }
                    c.V0 = (uint)(c.S1 << 1);
                }
                c.V0 = (uint)(c.S1 << 1);
            }
            c.RA = m.ReadU32((uint)(c.SP + 76));
            c.FP = m.ReadU32((uint)(c.SP + 72));
            c.S7 = m.ReadU32((uint)(c.SP + 68));
            c.S6 = m.ReadU32((uint)(c.SP + 64));
            c.S5 = m.ReadU32((uint)(c.SP + 60));
            c.S4 = m.ReadU32((uint)(c.SP + 56));
            c.S3 = m.ReadU32((uint)(c.SP + 52));
            c.S2 = m.ReadU32((uint)(c.SP + 48));
            c.S1 = m.ReadU32((uint)(c.SP + 44));
            c.S0 = m.ReadU32((uint)(c.SP + 40));
            c.SP = (uint)(c.SP + 80);
        }

        /// <summary>
        /// Sets the words at 0x801F0000 + 30172 and + 30168 from a selector word at 0x800A0000 +
        /// 8220 + 12. Both words first receive the default 0x801E0000 + 2328.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4A40(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4A40);
            c.A3 = 2149515264;
            c.V1 = 2149449728;
            c.V1 = (uint)(c.V1 + 2328);
            c.V0 = 2148139008;
            c.A2 = (uint)(c.V0 + 8220);
            c.A0 = m.ReadU32((uint)(c.A2 + 12));
            c.T0 = 2149515264;
            m.WriteU32((uint)(c.A3 + 30172), c.V1);
            // Selector 0 keeps the default.
            if (c.A0 == 0) {
                m.WriteU32((uint)(c.T0 + 30168), c.V1);
                return;
            }
            m.WriteU32((uint)(c.T0 + 30168), c.V1);
            c.V0 = 6;
            // Selector 6 keeps the default and resets the selector to 0.
            if (c.A0 == c.V0) {
                c.A1 = 2;
                m.WriteU32((uint)(c.A2 + 12), 0);
                return;
            }
            c.A1 = 2;
            // Selector 2 stores 0x801E0000 + 10600 in both words.
            if (c.A0 == c.A1) {
                c.V0 = 2149449728;
                c.V0 = (uint)(c.V0 + 10600);
            } else {
                c.V0 = 2149449728;
                c.V0 = 1;
                // For selector 1, if the word at 0x800E0000 - 5120 is 2, the two words diverge: +
                // 30172 gets base + 10600, + 30168 gets base - 804, and the selector is set to
                // that 2. Otherwise both words get 0x801E0000 - 804.
                if (c.A0 == c.V0) {
                    c.V0 = 3;
                    c.V0 = 2148401152;
                    c.V1 = m.ReadU32((uint)(c.V0 - 5120));
                    c.V0 = 2149449728;
                    if (c.V1 == c.A1) {
                        c.V0 = 2149449728;
                        c.V0 = (uint)(c.V0 + 10600);
                        m.WriteU32((uint)(c.A3 + 30172), c.V0);
                        c.V0 = 2149449728;
                        c.V0 = (uint)(c.V0 - 804);
                        m.WriteU32((uint)(c.T0 + 30168), c.V0);
                        m.WriteU32((uint)(c.A2 + 12), c.V1);
                        return;
                    }
                    c.V0 = (uint)(c.V0 - 804);
                } else {
                    c.V0 = 3;
                    // Selector 3 stores 0x801E0000 + 9068 in both words.
                    if (c.A0 == c.V0) {
                        c.V0 = 2149449728;
                        c.V0 = (uint)(c.V0 + 9068);
                    } else {
                        c.V0 = 2149449728;
                        c.V0 = 4;
                        // Selectors 4 and 7 store 0x801E0000 - 2300. Any other value returns with
                        // only the default written.
                        if (c.A0 != c.V0) {
                            c.V0 = 7;
                            if (c.A0 != c.V0) {
                                return;
                            }
                        }
                        c.V0 = 7;
                        c.V0 = 2149449728;
                        c.V0 = (uint)(c.V0 - 2300);
                    }
                }
            }
            m.WriteU32((uint)(c.A3 + 30172), c.V0);
            m.WriteU32((uint)(c.T0 + 30168), c.V0);
        }

        /// <summary>
        /// Looks up A0 in a table of 8-byte {key, value} pairs at 0x801E0000 - 3876 that ends at a
        /// zero key. It returns the first match's value in V0 (and A1), or 0 when nothing matches
        /// or the table is empty; a key of 0 can never match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D4B10(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D4B10);
            c.V1 = 2149449728;
            c.V0 = m.ReadU32((uint)(c.V1 - 3876));
            if (c.V0 == 0) {
                c.A1 = 0;
            } else {
                c.A1 = 0;
                c.V1 = (uint)(c.V1 - 3876);
                c.V0 = m.ReadU32((uint)(c.V1));
                do {
                    if (c.V0 == c.A0) {
                        c.A1 = m.ReadU32((uint)(c.V1 + 4));
                        c.V0 = c.A1;
                        return;
                    }
                    c.V1 = (uint)(c.V1 + 8);
                    c.V0 = m.ReadU32((uint)(c.V1));
                } while (c.V0 != 0);
            }
            c.V0 = c.A1;
        }
    }
}
