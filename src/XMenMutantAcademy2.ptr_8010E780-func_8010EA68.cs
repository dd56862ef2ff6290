/*
 * The methods share one CpuContext register set and one IMemory. They take arguments in A0–A3 and
 * in stack slots above SP, and return results in V0. ptr_8010E780 maps an index below 5, through a
 * table of code addresses, to a small constant; each call_ method returns one of those constants
 * on its own. func_8010E7D8 counts down a per-index halfword. While the count is positive, it
 * decrements it and runs two passes that feed table words and offsets, derived from func_8003246C
 * results, to func_8007FB10 and func_8005ED24. func_8010EA68 checks two words of a 1620-byte
 * per-index record and, on one of two matches, configures the value returned by func_80064470
 * through a fixed call sequence.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2 {
        // Function: func_8010E780
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8010E780(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010E780u);
            // The compare is unsigned, so negative indices become values of 0x80000000 or more and
            // are rejected too; any A0 of 5 or more falls through and returns 0xE.
            c.V0 = (c.A0 < 0x5u) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V0 = 0x80110000u;
                c.V0 = (uint)((int)c.V0 + 0x1DCu);
                // The entry address is 0x801101DC + 4*A0; for A0 = 2 the word is read from
                // 0x801101E4.
                c.V1 = c.A0 << 2;
                c.V1 = (uint)((int)c.V1 + (int)c.V0);
                c.V0 = m.ReadU32(c.V1 + 0x0);
                // The table holds code addresses. The five known targets are handled here with the
                // same V0 that the matching call_ method sets, so no dispatch is needed for them.
                switch (c.V0)
                {
                    case 0x8010E7A8u: c.V0 = 0xEu; return;
                    case 0x8010E7B0u: c.V0 = 0xAu; return;
                    case 0x8010E7B8u: c.V0 = 0xDu; return;
                    case 0x8010E7C0u: c.V0 = 0x6u; return;
                    case 0x8010E7C8u: c.V0 = 0x3u; return;
                }
                // Any other address goes to the dispatcher with the target in V0, and whatever it
                // leaves in V0 becomes the result.
                Dispatcher.Call(c, m, c.V0);
                return;
            }
            // The default for out-of-range indices equals the value returned for target
            // 0x8010E7A8.
            c.V0 = 0xEu;
        }

        // Function: func_8010E7A8
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_8010E7A8(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010E7A8u);
            // This method only sets V0, and ptr_8010E780 repeats this constant in its switch, so a
            // change here must also be made there; the same holds for the other call_ methods.
            c.V0 = 0xEu;
        }

        // Function: func_8010E7B0
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_8010E7B0(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010E7B0u);
            c.V0 = 0xAu;
        }

        // Function: func_8010E7B8
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_8010E7B8(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010E7B8u);
            c.V0 = 0xDu;
        }

        // Function: func_8010E7C0
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_8010E7C0(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010E7C0u);
            c.V0 = 0x6u;
        }

        // Function: func_8010E7C8
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_8010E7C8(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010E7C8u);
            c.V0 = 0x3u;
        }

        // Function: func_8010E7D8
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010E7D8(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010E7D8u);
            // The 0xC8-byte frame holds callee-saved registers at SP+0xA0..0xC4, two 0x40-byte
            // buffers at SP+0x18 and SP+0x58, the divisor multiplier at SP+0x98, and outgoing
            // stack arguments at SP+0x10 and SP+0x14.
            c.SP = (uint)((int)c.SP - 0xC8);
            m.WriteU32(c.SP + 0xB8, c.S6);
            // S6 keeps the index for the whole method, since A0 is overwritten before and during
            // the calls below.
            c.S6 = c.A0;
            c.V0 = 0x800B0000u;
            c.V0 = (uint)((int)c.V0 - 0x5424);
            c.V1 = c.S6 << 1;
            // A1 addresses the signed halfword counter for index S6 in an array at 0x800AABDC with
            // a stride of 2.
            c.A1 = (uint)((int)c.V1 + (int)c.V0);
            m.WriteU32(c.SP + 0xC4, c.RA);
            m.WriteU32(c.SP + 0xC0, c.FP);
            m.WriteU32(c.SP + 0xBC, c.S7);
            m.WriteU32(c.SP + 0xB4, c.S5);
            m.WriteU32(c.SP + 0xB0, c.S4);
            m.WriteU32(c.SP + 0xAC, c.S3);
            m.WriteU32(c.SP + 0xA8, c.S2);
            m.WriteU32(c.SP + 0xA4, c.S1);
            m.WriteU32(c.SP + 0xA0, c.S0);
            c.V1 = (uint)(short)m.ReadU16(c.A1);
            c.V0 = 0x14u;
            // A stored count of 20 triggers a check of the index's record before the countdown.
            if (c.V1 == c.V0)
            {
                c.V0 = 0x800B0000u;
                c.A0 = 0x800B0000u;
                c.A0 = (uint)((int)c.A0 - 0x2CD0);
                // V0 = S6+1 is multiplied by 1620 using shifts and subtractions (7, 27, 405, then
                // times 4). For S6 = 0 this gives 0x800AD330 + 1620 = 0x800AD984, the record that
                // S1 later points at.
                c.V0 = (uint)((int)c.S6 + 1);
                c.V1 = c.V0 << 3;
                c.V1 = (uint)((int)c.V1 - (int)c.V0);
                c.V1 = c.V1 << 2;
                c.V1 = (uint)((int)c.V1 - (int)c.V0);
                c.V0 = c.V1 << 4;
                c.V0 = (uint)((int)c.V0 - (int)c.V1);
                c.V0 = c.V0 << 2;
                c.V0 = (uint)((int)c.V0 + (int)c.A0);
                c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x41C);
                c.V0 = 0x1Bu;
                // When the record's halfword at +0x41C is 27, the counter is cleared, so the
                // branch below skips the effects.
                if (c.V1 == c.V0)
                {
                    m.WriteU16(c.A1 + 0x0, (ushort)0);
                }
            }

            // The counter is reread because the block above may have set it to zero.
            c.V0 = 0x800B0000u;
            c.V0 = (uint)((int)c.V0 - 0x5424);
            c.V1 = c.S6 << 1;
            c.V1 = (uint)((int)c.V1 + (int)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x0);
            c.A0 = (ushort)m.ReadU16(c.V1 + 0x0);
            // A count of zero or less is left as it is and nothing else runs; V0 only gets the
            // unsigned count minus one, so 0 gives 0xFFFFFFFF.
            if ((int)c.V0 <= 0)
            {
                c.V0 = (uint)((int)c.A0 - 1);
            }
            else
            {
                c.V0 = (uint)((int)c.A0 - 1);
                // The decremented count is stored before any effect runs, so a stored 5 becomes 4
                // for this call.
                m.WriteU16(c.V1 + 0x0, (ushort)c.V0);
                c.RA = 0x8010E88C;
                func_8003246C(c, m);
                // func_8010A4B0 runs only when the low two bits of the returned value are both
                // zero.
                c.V0 = c.V0 & 3;
                c.S5 = 0;
                if (c.V0 == 0)
                {
                    c.RA = 0x8010E8A0;
                    func_8010A4B0(c, m);
                }

                // 0x4EC4EC4F is the multiplier used below to divide by 13 through the high word of
                // a 64-bit product. It is kept at SP+0x98 and reloaded after each call, so a call
                // that changes T0 cannot alter it.
                c.T0 = 0x4EC40000u;
                c.T0 = c.T0 | 0xEC4Fu;
                m.WriteU32(c.SP + 0x98, c.T0);
                c.V0 = c.S6 << 3;
                c.V0 = (uint)((int)c.V0 - (int)c.S6);
                c.V0 = c.V0 << 2;
                // FP = 27*S6; it is later multiplied by 15 and then 4, so S1 = 0x800AD984 +
                // 1620*S6.
                c.FP = (uint)((int)c.V0 - (int)c.S6);
                c.S7 = (uint)((int)c.SP + 0x58);

                // The loop runs exactly twice: S5 becomes 1 and then 2, and the loop exits once S5
                // reaches 2.
                do
                {
                    c.S5 = (uint)((int)c.S5 + 1);
                    c.RA = 0x8010E8C8;
                    func_8003246C(c, m);
                    c.T0 = m.ReadU32(c.SP + 0x98);
                    c.S0 = c.V0;
                    // q = (HI >> 2) minus the sign mask, which is the quotient by 13 truncated
                    // toward zero. S0 then becomes S0 − 13q + 1. For example, 27 gives HI 8, q 2,
                    // and 27 − 26 + 1 = 2. For non-negative values the result lies in 1..13.
                    var productS0 = ((ulong)((long)(int)c.S0 * (long)(int)c.T0));
                    c.LO = unchecked((uint)productS0);
                    c.HI = unchecked((uint)(productS0 >> 32));
                    c.V0 = (((int)c.S0 >= 0) ? 0u : 0xFFFFFFFFu);
                    c.T0 = c.HI;
                    c.V1 = (uint)((int)c.T0 >> 2);
                    c.V1 = (uint)((int)c.V1 - (int)c.V0);
                    c.V0 = c.V1 << 1;
                    c.V0 = (uint)((int)c.V0 + (int)c.V1);
                    c.V0 = c.V0 << 2;
                    c.V0 = (uint)((int)c.V0 + (int)c.V1);
                    c.S0 = (uint)((int)c.S0 - (int)c.V0);
                    c.S0 = (uint)((int)c.S0 + 1);
                    c.RA = 0x8010E900;
                    func_8003246C(c, m);
                    c.T0 = m.ReadU32(c.SP + 0x98);
                    c.S3 = c.V0;
                    var productS3 = ((ulong)((long)(int)c.S3 * (long)(int)c.T0));
                    c.LO = unchecked((uint)productS3);
                    c.HI = unchecked((uint)(productS3 >> 32));
                    c.V0 = (((int)c.S3 >= 0) ? 0u : 0xFFFFFFFFu);
                    c.T0 = c.HI;
                    c.V1 = (uint)((int)c.T0 >> 2);
                    c.V1 = (uint)((int)c.V1 - (int)c.V0);
                    c.V0 = c.V1 << 1;
                    c.V0 = (uint)((int)c.V0 + (int)c.V1);
                    c.V0 = c.V0 << 2;
                    c.V0 = (uint)((int)c.V0 + (int)c.V1);
                    c.S3 = (uint)((int)c.S3 - (int)c.V0);
                    c.S3 = (uint)((int)c.S3 + 1);
                    c.RA = 0x8010E938;
                    func_8003246C(c, m);
                    // Masking to 6 bits and subtracting 32 gives a signed offset in −32..31; for
                    // example, 0x45 gives 5 − 32 = −27.
                    c.S4 = c.V0 & 0x3F;
                    c.S4 = (uint)((int)c.S4 - 0x20);
                    c.RA = 0x8010E944;
                    func_8003246C(c, m);
                    c.S2 = c.V0 & 0x3F;
                    c.S2 = (uint)((int)c.S2 - 0x20);
                    c.RA = 0x8010E950;
                    func_8003246C(c, m);
                    c.S1 = c.FP << 4;
                    c.S1 = (uint)((int)c.S1 - (int)c.FP);
                    c.S1 = c.S1 << 2;
                    c.V1 = 0x800B0000u;
                    c.V1 = (uint)((int)c.V1 - 0x267C);
                    c.S1 = (uint)((int)c.S1 + (int)c.V1);
                    c.A0 = c.S1;
                    c.A1 = (uint)((int)c.SP + 0x18);
                    c.V0 = c.V0 & 0x3F;
                    c.V0 = (uint)((int)c.V0 - 0x20);
                    // S0 becomes a byte offset of 4*(1..13) + 80*S6 into 80-byte rows at
                    // 0x800D61F0, so word 0 of a row is never picked.
                    c.S0 = c.S0 << 2;
                    // S2 is stored as a stack argument before the register is reused for the row
                    // offset 80*S6.
                    m.WriteU32(c.SP + 0x10, c.S2);
                    c.S2 = c.S6 << 2;
                    c.S2 = (uint)((int)c.S2 + (int)c.S6);
                    c.S2 = c.S2 << 4;
                    c.S0 = (uint)((int)c.S0 + (int)c.S2);
                    c.T0 = 0x800D0000u;
                    c.T0 = (uint)((int)c.T0 + 0x61F0);
                    c.S0 = (uint)((int)c.S0 + (int)c.T0);
                    m.WriteU32(c.SP + 0x14, c.V0);
                    c.A2 = m.ReadU32(c.S0 + 0x0);
                    c.A3 = c.S4;
                    c.RA = 0x8010E9AC;
                    // The first call receives the record S1, the buffer at SP+0x18, the chosen row
                    // word in A2, and three offsets in A3, SP+0x10 and SP+0x14.
                    func_8007FB10(c, m);
                    c.S3 = c.S3 << 2;
                    c.RA = 0x8010E9B4;
                    func_8003246C(c, m);
                    c.S4 = c.V0 & 0x3F;
                    c.S4 = (uint)((int)c.S4 - 0x20);
                    c.RA = 0x8010E9C0;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 0x3F;
                    c.S0 = (uint)((int)c.S0 - 0x20);
                    c.RA = 0x8010E9CC;
                    func_8003246C(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S7;
                    c.V0 = c.V0 & 0x3F;
                    c.V0 = (uint)((int)c.V0 - 0x20);
                    // The second pick reuses the row offset in S2, so both words come from the
                    // same index's row; this time the buffer is S7, which is SP+0x58.
                    c.S3 = (uint)((int)c.S3 + (int)c.S2);
                    c.T0 = 0x800D0000u;
                    c.T0 = (uint)((int)c.T0 + 0x61F0);
                    c.S3 = (uint)((int)c.S3 + (int)c.T0);
                    // Fresh offsets replace the first call's stack arguments.
                    m.WriteU32(c.SP + 0x10, c.S0);
                    m.WriteU32(c.SP + 0x14, c.V0);
                    c.A2 = m.ReadU32(c.S3 + 0x0);
                    c.A3 = c.S4;
                    c.RA = 0x8010EA00;
                    func_8007FB10(c, m);
                    c.RA = 0x8010EA08;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 7;
                    // The result lies in 3..10, and so does A3 below.
                    c.S0 = (uint)((int)c.S0 + 3);
                    c.RA = 0x8010EA14;
                    func_8003246C(c, m);
                    c.A0 = c.SP + 0x18;
                    c.A1 = c.S7;
                    c.A2 = c.S0;
                    c.V0 = c.V0 & 7;
                    c.A3 = (uint)((int)c.V0 + 3);
                    c.RA = 0x8010EA2C;
                    // Both buffers filled in this pass go to func_8005ED24, together with the two
                    // values in 3..10.
                    func_8005ED24(c, m);
                    c.V0 = (((int)c.S5 < 2) ? 1u : 0u);
                } while (c.V0 != 0);
            }

            // Restores what the prologue saved, in the same slots, before the frame is released.
            c.RA = m.ReadU32(c.SP + 0xC4);
            c.FP = m.ReadU32(c.SP + 0xC0);
            c.S7 = m.ReadU32(c.SP + 0xBC);
            c.S6 = m.ReadU32(c.SP + 0xB8);
            c.S5 = m.ReadU32(c.SP + 0xB4);
            c.S4 = m.ReadU32(c.SP + 0xB0);
            c.S3 = m.ReadU32(c.SP + 0xAC);
            c.S2 = m.ReadU32(c.SP + 0xA8);
            c.S1 = m.ReadU32(c.SP + 0xA4);
            c.S0 = m.ReadU32(c.SP + 0xA0);
            c.SP = (uint)((int)c.SP + 0xC8);
        }

        // Function: func_8010EA68
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010EA68(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010EA68u);
            // The 0x38-byte frame holds RA, S0, S1 and outgoing stack arguments from SP+0x10 to
            // SP+0x24.
            c.SP = (uint)((int)c.SP - 0x38);
            m.WriteU32(c.SP + 0x2C, c.S1);
            c.S1 = c.A0;
            c.A0 = 0x800B0000u;
            c.A0 = (uint)((int)c.A0 - 0x2CD0);
            // This is the same 1620*(A0+1) offset from base 0x800AD330 that func_8010E7D8 uses;
            // for A0 = 1 the record starts at 0x800AD330 + 3240.
            c.V1 = c.S1 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            c.V1 = c.V0 << 4;
            c.V1 = (uint)((int)c.V1 - (int)c.V0);
            c.V1 = c.V1 << 2;
            c.V1 = (uint)((int)c.V1 + (int)c.A0);
            m.WriteU32(c.SP + 0x30, c.RA);
            m.WriteU32(c.SP + 0x28, c.S0);
            // The word at +0x34 selects a branch: 0x162 requires +0x30 to equal 1, and 0x1AB
            // requires +0x30 to equal 4. Any other combination makes no calls at all.
            c.A0 = m.ReadU32(c.V1 + 0x34);
            c.V0 = 0x162u;
            bool showMessage = false;
            if (c.A0 == c.V0)
            {
                c.V0 = 0x1ABu;
                c.V1 = m.ReadU32(c.V1 + 0x30);
                c.V0 = 0x1u;
                if (c.V1 == c.V0)
                {
                    // The value func_80064470 returns is kept in S0 and passed as the first
                    // argument to each following call, with the index as the second.
                    c.A0 = c.S1;
                    c.RA = 0x8010EAE0;
                    func_80064470(c, m);
                    c.S0 = c.V0;
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = 0x6u;
                    c.RA = 0x8010EAF4;
                    func_80064538(c, m);
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = 0xFu;
                    c.RA = 0x8010EB04;
                    func_80064588(c, m);
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = 0x2u;
                    c.RA = 0x8010EB14;
                    func_800645E8(c, m);
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = 0x0u;
                    c.RA = 0x8010EB24;
                    func_80064638(c, m);
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = 0x0u;
                    c.RA = 0x8010EB34;
                    func_80064688(c, m);
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    // A2, A3 and the first stack argument all take 164, and three more stack words
                    // are zeroed.
                    c.A2 = 164u;
                    c.A3 = c.A2;
                    c.V0 = c.A2;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    m.WriteU32(c.SP + 0x14, 0x0u);
                    m.WriteU32(c.SP + 0x18, 0x0u);
                    m.WriteU32(c.SP + 0x1C, 0x0u);
                    c.RA = 0x8010EB5C;
                    func_800646D8(c, m);
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = 0xBu;
                    c.A3 = 0x0u;
                    // Slot SP+0x18 is set here and is not rewritten by the shared block below, so
                    // this 13, or the 3 in the other branch, reaches func_80064764. V0 carries the
                    // value that goes into SP+0x20.
                    c.V0 = 0xDu;
                    m.WriteU32(c.SP + 0x18, c.V0);
                    // 0xFFFFFFCE is −50 read as a signed word.
                    c.V0 = 0xFFFFFFCEu;
                    showMessage = true;
                }
            }
            else
            {
                c.V0 = 0x1ABu;
                if (c.A0 == c.V0)
                {
                    c.V0 = 0x4u;
                    c.V1 = m.ReadU32(c.V1 + 0x30);
                    if (c.V1 == c.V0)
                    {
                        c.A0 = c.S1;
                        c.RA = 0x8010EB94;
                        func_80064470(c, m);
                        c.S0 = c.V0;
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        // This branch passes 7, 1 and 10 where the 0x162 branch passes 6, 0 and 0.
                        c.A2 = 0x7u;
                        c.RA = 0x8010EBA8;
                        func_80064538(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0xFu;
                        c.RA = 0x8010EBB8;
                        func_80064588(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0x2u;
                        c.RA = 0x8010EBC8;
                        func_800645E8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0x1u;
                        c.RA = 0x8010EBD8;
                        func_80064638(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0xAu;
                        c.RA = 0x8010EBE8;
                        func_80064688(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 164u;
                        c.A3 = c.A2;
                        c.V0 = c.A2;
                        m.WriteU32(c.SP + 0x10, c.V0);
                        m.WriteU32(c.SP + 0x14, 0x0u);
                        m.WriteU32(c.SP + 0x18, 0x0u);
                        m.WriteU32(c.SP + 0x1C, 0x0u);
                        c.RA = 0x8010EC10;
                        func_800646D8(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S1;
                        c.A2 = 0x1u;
                        c.A3 = 0x0u;
                        c.V0 = 0x3u;
                        m.WriteU32(c.SP + 0x18, c.V0);
                        c.V0 = 100u;
                        showMessage = true;
                    }
                }
                else
                {
                    // No calls are made, and V0 is left as 4.
                    c.V0 = 0x4u;
                }
            }

            // For the shared final call, A0 and A1 still hold S0 and the index, A2 and A3 come
            // from the branch, and stack words 0x10, 0x14, 0x1C and 0x24 are zero.
            if (showMessage)
            {
                m.WriteU32(c.SP + 0x10, 0u);
                m.WriteU32(c.SP + 0x14, 0u);
                m.WriteU32(c.SP + 0x1C, 0u);
                m.WriteU32(c.SP + 0x20, c.V0);
                m.WriteU32(c.SP + 0x24, 0x0u);
                c.RA = 0x8010EC44;
                func_80064764(c, m);
            }

            c.RA = m.ReadU32(c.SP + 0x30);
            c.S1 = m.ReadU32(c.SP + 0x2C);
            c.S0 = m.ReadU32(c.SP + 0x28);
            c.SP = (uint)((int)c.SP + 0x38);
        }
    }
}
