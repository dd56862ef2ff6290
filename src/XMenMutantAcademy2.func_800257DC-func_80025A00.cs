/*
 * Picks one of several handlers from a stored value and resets a byte array, all through a CPU
 * register context c and an emulated memory image m. func_800257DC reads a word from a fixed
 * global and calls one of four handlers for the values 17 through 20. func_80025874 has two paths.
 * When one global word is nonzero, it refills the byte array through func_80025A00 and clears the
 * first entry. Otherwise it uses A0 minus 4 to index an 18-entry table of code addresses and
 * branches to the matching handler. Each call_ method is a separate entry point for one inline
 * case of that table branch: it makes the call and then tears down the 24-byte frame func_80025874
 * built.
 */
using rt = RecompOne.Runtime;
using RecompOne.Runtime.Helpers;
using System.Runtime.CompilerServices;
using ctx = RecompOne.Runtime.Context.CpuContext;
using mem = RecompOne.Runtime.Memory.IMemory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Maps the word at a fixed global to a handler: 17 calls func_8002ADF0, 18 calls
        /// func_8002B280, 19 calls func_8002B8FC and 20 calls func_8002BBC8. Any other value,
        /// including negatives, calls nothing. The test against 19 is signed, so a value such as
        /// 0xFFFFFFFF takes the below-19 path and then fails the equality test with 17. RA is saved
        /// at SP+16 on every path because each handler call overwrites it, and it is reloaded
        /// before the 24-byte frame is released.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800257DC(ctx c, mem m)
        {
            // Before each handler call, RA is set to the address just past that call site, so a
            // callee that saves RA stores a consistent value.
            rt.Diagnostics.CallRing.Enter(0x800257DCU);
            { unchecked { c.SP = c.SP - 24U; c.V1 = 2148204544U; c.V1 = m.ReadU32(c.V1 - 20536U); c.V0 = 18U; if (c.V1 == c.V0) { m.WriteU32(c.SP + 16U, c.RA); } else  { m.WriteU32(c.SP + 16U, c.RA); c.V0 = (int)c.V1 < 19U ? 1U : 0U; if (c.V0 == 0U) c.V0 = 17U; else  { c.V0 = 17U; if (c.V1 != c.V0) goto L_800258B8; goto L_800258B0; } c.V0 = 19U; if (c.V1 == c.V0) { c.V0 = 20U; goto L_800258A0; } c.V0 = 20U; if (c.V1 != c.V0) goto L_800258B8; goto L_800258A8; L_800258B0:; c.RA = 2147637300U; func_8002ADF0(c, m); goto L_800258B8; } c.RA = 2147637316U; func_8002B280(c, m); goto L_800258B8; L_800258A0:; c.RA = 2147637332U; func_8002B8FC(c, m); goto L_800258B8; L_800258A8:; c.RA = 2147637348U; func_8002BBC8(c, m); L_800258B8:; c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        /// <summary>
        /// When the word at one global is nonzero, this refills the byte array through
        /// func_80025A00 and then writes 0 to its first byte. That leaves entries 1 through count-1
        /// set to 1. Otherwise, if a global flag byte is zero, A0 selects a handler. A0 minus 4 is
        /// compared unsigned against 18, so only A0 from 4 to 21 goes on; for A0 = 3 the difference
        /// wraps to 0xFFFFFFFF and is skipped. A nonzero flag byte or an out-of-range A0 only
        /// unwinds the frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80025874(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025874U);
            // The index is multiplied by 4 and added to a table base to read a code address; for
            // A0 = 5 the index is 1 and the word at base+4 is read. A binary search over constants
            // then matches that address. The 18 inline targets call their function and fall
            // through to the shared epilogue. The other known targets go to a call_ helper and
            // return at once, skipping the epilogue here. An unknown address goes to the runtime
            // dispatcher with the address in V0.
            c.V0 = 2148139008U;
            { unchecked { c.V0 = m.ReadU32(c.V0 - 6512U); c.SP = c.SP - 24U; if (c.V0 == 0U) { m.WriteU32(c.SP + 16U, c.RA); } else  { m.WriteU32(c.SP + 16U, c.RA); c.RA = 2147637392U; func_80025A00(c, m); c.V0 = 2148335616U; m.WriteU8(c.V0 + 24872U, (byte)(uint)0U); goto L_80025FCC; } c.V0 = 2148204544U; c.V0 = (uint)m.ReadU8(c.V0 - 11468U); if (c.V0 != 0U) { c.V1 = c.A0 - 4U; } else  { c.V1 = c.A0 - 4U; c.V0 = c.V1 < 18U ? 1U : 0U; if (c.V0 == 0U) c.V0 = 2148073472U; else  { c.V0 = 2148073472U; c.V0 = c.V0 + 24080U; c.V1 = c.V1 << 2; c.V1 = c.V1 + c.V0; c.V0 = m.ReadU32(c.V1); uint a = c.V0; if (a <= 2147637956U) { if (a <= 2147637608U) { if (a <= 2147637528U) { if (a <= 2147637480U) { if (a == 2147637464U) goto L_800258D8; if (a == 2147637480U) goto L_800258E8; goto L_80025FC4; } if (a == 2147637496U) goto L_800258F8; if (a == 2147637512U) goto L_80025908; if (a == 2147637528U) goto L_80025918; goto L_80025FC4; } if (a <= 2147637560U) { if (a == 2147637544U) goto L_80025928; if (a == 2147637560U) goto L_80025938; goto L_80025FC4; } if (a == 2147637576U) goto L_80025948; if (a == 2147637592U) goto L_80025958; if (a == 2147637608U) goto L_80025968; goto L_80025FC4; } if (a <= 2147637688U) { if (a <= 2147637640U) { if (a == 2147637624U) goto L_80025978; if (a == 2147637640U) goto L_80025988; goto L_80025FC4; } if (a == 2147637656U) goto L_80025998; if (a == 2147637672U) goto L_800259A8; if (a == 2147637688U) goto L_800259B8; goto L_80025FC4; } if (a <= 2147637720U) { if (a == 2147637704U) goto L_800259C8; if (a == 2147637720U) goto L_800259D8; goto L_80025FC4; } if (a == 2147637736U) goto L_800259E8; if (a == 2147637884U) goto L_80025A7C; if (a == 2147637956U) goto L_80025AC4; goto L_80025FC4; } if (a <= 2147638676U) { if (a <= 2147638316U) { if (a <= 2147638100U) { if (a == 2147638028U) goto L_80025B0C; if (a == 2147638100U) goto L_80025B54; goto L_80025FC4; } if (a == 2147638172U) goto L_80025B9C; if (a == 2147638244U) goto L_80025BE4; if (a == 2147638316U) goto L_80025C2C; goto L_80025FC4; } if (a <= 2147638460U) { if (a == 2147638388U) goto L_80025C74; if (a == 2147638460U) goto L_80025CBC; goto L_80025FC4; } if (a == 2147638532U) goto L_80025D04; if (a == 2147638604U) goto L_80025D4C; if (a == 2147638676U) goto L_80025D94; goto L_80025FC4; } if (a <= 2147639036U) { if (a <= 2147638820U) { if (a == 2147638748U) goto L_80025DDC; if (a == 2147638820U) goto L_80025E24; goto L_80025FC4; } if (a == 2147638892U) goto L_80025E6C; if (a == 2147638964U) goto L_80025EB4; if (a == 2147639036U) goto L_80025EFC; goto L_80025FC4; } if (a <= 2147653712U) { if (a == 2147639108U) goto L_80025F44; if (a == 2147653668U) goto L_80029824; if (a == 2147653712U) goto L_80029850; goto L_80025FC4; } if (a == 2147653768U) goto L_80029888; if (a == 2147653780U) goto L_80029894; if (a == 2147653792U) goto L_800298A0; goto L_80025FC4; L_80025A7C:; call_80025A7C(c, m); return; L_80025AC4:; call_80025AC4(c, m); return; L_80025B0C:; call_80025B0C(c, m); return; L_80025B54:; call_80025B54(c, m); return; L_80025B9C:; call_80025B9C(c, m); return; L_80025BE4:; call_80025BE4(c, m); return; L_80025C2C:; call_80025C2C(c, m); return; L_80025C74:; call_80025C74(c, m); return; L_80025CBC:; call_80025CBC(c, m); return; L_80025D04:; call_80025D04(c, m); return; L_80025D4C:; call_80025D4C(c, m); return; L_80025D94:; call_80025D94(c, m); return; L_80025DDC:; call_80025DDC(c, m); return; L_80025E24:; call_80025E24(c, m); return; L_80025E6C:; call_80025E6C(c, m); return; L_80025EB4:; call_80025EB4(c, m); return; L_80025EFC:; call_80025EFC(c, m); return; L_80025F44:; call_80025F44(c, m); return; L_80029824:; call_80029824(c, m); return; L_80029850:; call_80029850(c, m); return; L_80029888:; call_80029888(c, m); return; L_80029894:; call_80029894(c, m); return; L_800298A0:; call_800298A0(c, m); return; L_80025FC4:; rt.Dispatch.Dispatcher.Call(c, m, c.V0); return; L_800258D8:; c.RA = 2147637472U; func_8002776C(c, m); goto L_80025FCC; L_800258E8:; c.RA = 2147637488U; func_80026930(c, m); goto L_80025FCC; L_800258F8:; c.RA = 2147637504U; func_8002718C(c, m); goto L_80025FCC; L_80025908:; c.RA = 2147637520U; func_8002933C(c, m); goto L_80025FCC; L_80025918:; c.RA = 2147637536U; func_80027DB4(c, m); goto L_80025FCC; L_80025928:; c.RA = 2147637552U; func_80028530(c, m); goto L_80025FCC; L_80025938:; c.RA = 2147637568U; func_80028FE0(c, m); goto L_80025FCC; L_80025948:; c.RA = 2147637584U; func_80029984(c, m); goto L_80025FCC; L_80025958:; c.RA = 2147637600U; func_80027CA0(c, m); goto L_80025FCC; L_80025968:; c.RA = 2147637616U; func_8002A1CC(c, m); goto L_80025FCC; L_80025978:; c.RA = 2147637632U; func_8002A570(c, m); goto L_80025FCC; L_80025988:; c.RA = 2147637648U; func_8002A724(c, m); goto L_80025FCC; L_80025998:; c.RA = 2147637664U; func_8002AB9C(c, m); goto L_80025FCC; L_800259A8:; c.RA = 2147637680U; func_8002AF30(c, m); goto L_80025FCC; L_800259B8:; c.RA = 2147637696U; func_8002B650(c, m); goto L_80025FCC; L_800259C8:; c.RA = 2147637712U; func_8002BA28(c, m); goto L_80025FCC; L_800259D8:; c.RA = 2147637728U; func_8002BBF0(c, m); goto L_80025FCC; L_800259E8:; c.RA = 2147637744U; func_8002BFA8(c, m); } } L_80025FCC:; c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        /// <summary>
        /// Enters at one inline case of the table branch in func_80025874 and calls func_8002776C.
        /// It assumes SP still points at that method's 24-byte frame with the saved RA at SP+16, so
        /// it must be reached only while that frame is live. After the call it restores RA and pops
        /// the frame, which finishes the caller's return. The call_ methods below have the same
        /// shape and the same frame requirement, each for its own case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800258D8(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x800258D8U);
            // This RA value is the same one func_80025874 loads before calling func_8002776C
            // inline, so the callee sees one return address whichever entry was used.
            c.RA = 2147637472U;
            { unchecked { func_8002776C(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800258E8(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x800258E8U);
            c.RA = 2147637488U;
            { unchecked { func_80026930(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800258F8(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x800258F8U);
            c.RA = 2147637504U;
            { unchecked { func_8002718C(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80025908(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025908U);
            c.RA = 2147637520U;
            { unchecked { func_8002933C(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80025918(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025918U);
            c.RA = 2147637536U;
            { unchecked { func_80027DB4(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80025928(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025928U);
            c.RA = 2147637552U;
            { unchecked { func_80028530(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80025938(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025938U);
            c.RA = 2147637568U;
            { unchecked { func_80028FE0(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80025948(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025948U);
            c.RA = 2147637584U;
            { unchecked { func_80029984(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80025958(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025958U);
            c.RA = 2147637600U;
            { unchecked { func_80027CA0(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        /// <summary>
        /// Like the others, this call_ method releases exactly 24 bytes of stack, matching the
        /// frame func_80025874 reserves, so entering it from any other frame would misalign SP.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80025968(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025968U);
            c.RA = 2147637616U;
            { unchecked { func_8002A1CC(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80025978(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025978U);
            c.RA = 2147637632U;
            { unchecked { func_8002A570(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80025988(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025988U);
            c.RA = 2147637648U;
            { unchecked { func_8002A724(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80025998(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x80025998U);
            c.RA = 2147637664U;
            { unchecked { func_8002AB9C(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800259A8(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x800259A8U);
            c.RA = 2147637680U;
            { unchecked { func_8002AF30(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800259B8(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x800259B8U);
            c.RA = 2147637696U;
            { unchecked { func_8002B650(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800259C8(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x800259C8U);
            c.RA = 2147637712U;
            { unchecked { func_8002BA28(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800259D8(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x800259D8U);
            c.RA = 2147637728U;
            { unchecked { func_8002BBF0(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        /// <summary>
        /// This call_ method handles the case that calls func_8002BFA8, the last inline case before
        /// the table branch's other known targets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800259E8(ctx c, mem m)
        {
            rt.Diagnostics.CallRing.Enter(0x800259E8U);
            c.RA = 2147637744U;
            { unchecked { func_8002BFA8(c, m); c.RA = m.ReadU32(c.SP + 16U); c.SP = c.SP + 24U; return; } }
        }
        
        /// <summary>
        /// Writes 1 into each byte of the array at a fixed base for indices 0 up to count-1, where
        /// count is the signed word at GP+3220. A count of zero or less writes nothing and returns
        /// with V1 = 0. The count is reread from memory on every pass, so the bound follows that
        /// word. For count = 3 it writes base+0, base+1 and base+2 and returns with V1 = 3 and V0 =
        /// base+3. A0 ends as 1 and A1 as the base address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80025A00(ctx c, mem m)
        {
            // The array base, 24872 bytes above a fixed upper address, is the same one
            // func_80025874 clears at index 0 right after calling this method.
            rt.Diagnostics.CallRing.Enter(0x80025A00U);
            { unchecked { c.V0 = m.ReadU32(c.GP + 3220U); if ((int)c.V0 <= 0) { c.V1 = 0U; return; } c.V1 = 0U; c.V0 = 2148335616U; c.A1 = c.V0 + 24872U; c.A0 = 1U; c.V0 = c.V1 + c.A1; do { m.WriteU8(c.V0, (byte)(uint)c.A0); c.V0 = m.ReadU32(c.GP + 3220U); c.V1 = c.V1 + 1U; c.V0 = (int)c.V1 < (int)c.V0 ? 1U : 0U; if (c.V0 == 0U) break; c.V0 = c.V1 + c.A1; } while (true); c.V0 = c.V1 + c.A1; return; } }
        }
    }
}
