/*
 * Two routines look up a 1620-byte record for slot S1+1 in a table at 0x800AD330. When the word at
 * offset 48 of that record holds a given state (2 in call_8010A0AC, 6 in call_8010A19C), they get
 * a handle from func_80064470 and pass it, with S1, to seven more calls in a fixed order. The two
 * routines differ only in their constant arguments. Each ends by reloading S0, S1 and RA from a
 * 56-byte stack frame that must already exist, and call_8010A290 does only that reload.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A0AC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        CallRing.Enter(0x8010A0ACu); // func_8010A0AC
        // 0x800B0000 minus 11472 gives the table base 0x800AD330.
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        // The shift-and-subtract chain multiplies S1+1 by 1620 (×7, then ×27, then ×405, then
        // ×1620). For S1 = 0 the record starts at 0x800AD330 + 1620 = 0x800AD984.
        c.V0 = c.S1 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        // Only the record's word at offset 48 is checked, and any value other than 2 skips
        // straight to the frame reload.
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 2u;
        if (c.V1 == c.V0) {
            c.A0 = c.S1;
            // func_80064470 takes S1 in A0. Its V0 result is kept in S0 so it lasts across every
            // later call, which each get it as A0.
            c.RA = 0x8010A0F0u; func_80064470(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 8u;
            c.RA = 0x8010A104u; func_80064538(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 25u;
            c.RA = 0x8010A114u; func_80064588(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 1u;
            c.RA = 0x8010A124u; func_800645E8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0u;
            c.RA = 0x8010A134u; func_80064638(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0u;
            c.RA = 0x8010A144u; func_80064688(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 164u;
            c.A3 = c.A2;
            // This call gets 164 in A2 and A3 and in the stack slot at SP+16, with zeros in slots
            // 20 to 28.
            c.V0 = c.A2;
            // store stack args (16..28)
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0u);
            m.WriteU32(c.SP + 24, 0u);
            m.WriteU32(c.SP + 28, 0u);
            c.RA = 0x8010A16Cu; func_800646D8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 12u;
            c.A3 = 0u;
            c.V0 = 13u;
            // store stack args (16..36)
            m.WriteU32(c.SP + 24, c.V0);
            // 4294967046 is the 32-bit pattern of -250, which is stored at SP+28 among the stack
            // arguments for func_80064764.
            c.V0 = 4294967046u;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            m.WriteU32(c.SP + 28, c.V0);
            m.WriteU32(c.SP + 32, 0u);
            m.WriteU32(c.SP + 36, 0u);
            // The return address is set to 0x8010A290, the entry of call_8010A290, which does the
            // same frame reload as the lines below.
            c.RA = 0x8010A290u; func_80064764(c, m);
        }
        // Reload RA before return
        c.RA = m.ReadU32(c.SP + 48);
        // Reload S0-S7 before return
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        // SP += 56
        c.SP = c.SP + 56;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A19C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        CallRing.Enter(0x8010A19Cu); // func_8010A19C
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S1 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        // This is the same record lookup as in call_8010A0AC, but here the calls run only when the
        // state is 6.
        c.V0 = 6u;
        if (c.V1 == c.V0) {
            c.A0 = c.S1;
            c.RA = 0x8010A1E0u; func_80064470(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 7u;
            c.RA = 0x8010A1F4u; func_80064538(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 25u;
            c.RA = 0x8010A204u; func_80064588(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 1u;
            c.RA = 0x8010A214u; func_800645E8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0u;
            c.RA = 0x8010A224u; func_80064638(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 10u;
            c.RA = 0x8010A234u; func_80064688(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 164u;
            c.A3 = c.A2;
            c.V0 = c.A2;
            // store stack args (16..28)
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0u);
            m.WriteU32(c.SP + 24, 0u);
            m.WriteU32(c.SP + 28, 0u);
            c.RA = 0x8010A25Cu; func_800646D8(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 2u;
            c.A3 = 0u;
            c.V0 = 3u;
            // store stack args (16..36)
            m.WriteU32(c.SP + 24, c.V0);
            // Here 75 goes to SP+32 while SP+28 stays zero, the reverse of where -250 is placed in
            // call_8010A0AC.
            c.V0 = 75u;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            m.WriteU32(c.SP + 28, 0u);
            m.WriteU32(c.SP + 32, c.V0);
            m.WriteU32(c.SP + 36, 0u);
            c.RA = 0x8010A290u; func_80064764(c, m);
        }
        // Reload RA before return
        c.RA = m.ReadU32(c.SP + 48);
        // Reload S0-S7 before return
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        // SP += 56
        c.SP = c.SP + 56;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A290(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
        // Only the frame teardown runs here, so SP must point at the same 56-byte frame used by
        // the two routines above.
        CallRing.Enter(0x8010A290u); // func_8010A290
        // Reload RA before return
        c.RA = m.ReadU32(c.SP + 48);
        // Reload S0-S7 before return
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        // SP += 56
        c.SP = c.SP + 56;
        return;
    }
}
