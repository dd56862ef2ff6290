/*
 * Runs one state step for an object. func_80049BB4 takes an object pointer in A0 and a second
 * value in A1. It reads the state word at offset 0x34 and, for states 3 through 41, jumps through
 * a 39-entry table of code addresses in memory; any other state goes to func_8001FFA8. Each
 * call_80049Cxx/80049Dxx method repeats one table target followed by the shared epilogue, so it
 * restores S0, S1 and RA from the 0x20-byte frame that func_80049BB4 built and only fits when
 * entered with that frame still on the stack. func_80049D4C is a separate leaf that zeroes one
 * byte, indexed by A0, in each of four byte arrays.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using Dispatcher = RecompOne.Runtime.Dispatch.Dispatcher;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// A0 and A1 are kept in S0 and S1 for the whole call so the switch targets and the callees can
    /// still reach them. Paths that fall out of the switch pop the frame at the bottom, while the
    /// call_8004xxxx cases and the default dispatch return without running this method's epilogue.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80049BB4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80049BB4u);
        // Builds a 0x20-byte frame with S0 at SP+0x10, S1 at SP+0x14 and RA at SP+0x18; the
        // epilogue below and every call_ method read these same slots back.
        c.SP = c.SP - 0x20u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x18u, c.RA);
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.V0 = m.ReadU32(c.S0 + 0x34u);
        // Subtracting 3 and then comparing unsigned against 0x27 accepts only states 3 to 41: a
        // state of 2 gives 0xFFFFFFFF and a state of 42 gives 39, and both fail the test.
        c.V1 = c.V0 - 3u;
        c.V0 = (c.V1 < 0x27u ? 1u : 0u);
        c.S1 = c.A1;
        if(c.V0 == 0u)
        {
            // Out-of-range state: calls func_8001FFA8 with the arguments swapped, the A1 value
            // first and the object second.
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.RA = 0x80049D38u;
            func_8001FFA8(c, m);
        }
        else
        {
            // The table base is 0x800A0000 - 0x744C = 0x80098BB4, and each entry is a 4-byte
            // address, so state 3 reads 0x80098BB4 and state 41 reads 0x80098C4C.
            c.V0 = 0x800A0000u;
            c.V0 = c.V0 - 0x744Cu;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // The loaded entry is a code address: known addresses run their body inline, and
            // others go to their own method or to the dispatcher.
            switch(c.V0)
            {
                case 0x80049C00u:
                    // Decrements the word at offset 0x30; a value of 0 wraps to 0xFFFFFFFF.
                    c.V0 = m.ReadU32(c.S0 + 0x30u);
                    c.V0 = c.V0 - 0x1u;
                    m.WriteU32(c.S0 + 0x30u, c.V0);
                    break;
                case 0x80049C14u:
                    // Computes a record address 0x800AD330 + (S1 + 1) * 0x654. The shifts build
                    // the factor step by step as 7x, then 27x, then 405x, then 1620x, so for S1 =
                    // 0 the record starts at 0x800AD984.
                    c.A0 = 0x800B0000u;
                    c.A0 = c.A0 - 0x2CD0u;
                    c.V0 = c.S1 + 0x1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S0 + 0x176u, 0);
                    m.WriteU8(c.S0 + 0x594u, 0);
                    m.WriteU8(c.S0 + 0x593u, 0);
                    // The halfword at offset 0x406 of that record is sign-extended, so it matches
                    // 0x20 only when it is exactly 32; in that case func_8001DC5C gets 0x628 in
                    // A1, otherwise it gets 5.
                    c.V1 = (uint)(int)(short)m.ReadU16(c.V0 + 0x406u);
                    c.V0 = 0x20u;
                    c.A1 = 0x5u;
                    c.A0 = c.S1;
                    if(c.V1 == c.V0) c.A1 = 0x628u;
                    c.RA = 0x80049C74u;
                    func_8001DC5C(c, m);
                    c.V0 = 0xBu;
                    // Stores 11 in the halfword at offset 0x41C.
                    m.WriteU16(c.S0 + 0x41Cu, (ushort)(c.V0 & 0xFFFF));
                    c.A0 = 0x1u;
                    // Passes a single-bit mask for S1 to func_8003A64C. The shift uses only the
                    // low 5 bits, so S1 = 33 gives the same mask as S1 = 1, which is 0x2.
                    c.A0 = c.A0 << ((int)(c.S1 & 31));
                    c.RA = 0x80049C88u;
                    func_8003A64C(c, m);
                    break;
                case 0x80049C90u:
                    c.A0 = 0x800B0000u;
                    c.A0 = c.A0 - 0x2CD0u;
                    c.V0 = c.S1 + 0x1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A0;
                    // Uses the same record lookup and 0x628-or-5 choice as the previous case. Here
                    // the offset 0x176 halfword and the 0x595 byte are cleared after func_8001DC5C
                    // returns rather than before.
                    c.V1 = (uint)(int)(short)m.ReadU16(c.V0 + 0x406u);
                    c.V0 = 0x20u;
                    c.A0 = c.S1;
                    c.A1 = 0x5u;
                    if(c.V1 == c.V0) c.A1 = 0x628u;
                    c.RA = 0x80049CE0u;
                    func_8001DC5C(c, m);
                    m.WriteU16(c.S0 + 0x176u, 0);
                    m.WriteU8(c.S0 + 0x595u, 0);
                    break;
                case 0x80049CECu:
                    c.V0 = 0xBu;
                    // Clears the word at offset 0x30 and stores 11 in the offset 0x41C halfword.
                    m.WriteU32(c.S0 + 0x30u, 0);
                    m.WriteU16(c.S0 + 0x41Cu, (ushort)(c.V0 & 0xFFFF));
                    break;
                case 0x80049CFCu:
                    c.V0 = 0x4u;
                    m.WriteU32(c.S0 + 0x30u, c.V0);
                    break;
                case 0x80049D08u:
                    c.V0 = 0x2u;
                    // Sets the word at offset 0x90 to 2 before func_80036D6C receives the object,
                    // then calls func_8001DD84 with S1 and 0.
                    m.WriteU32(c.S0 + 0x90u, c.V0);
                    c.A0 = c.S0;
                    c.RA = 0x80049D18u;
                    func_80036D6C(c, m);
                    c.A0 = c.S1;
                    c.A1 = 0x0u;
                    c.RA = 0x80049D24u;
                    func_8001DD84(c, m);
                    break;
                case 0x80049D2Cu:
                    // Makes the same call as the out-of-range path, reached here through a table
                    // entry.
                    c.A0 = c.S1;
                    c.A1 = c.S0;
                    c.RA = 0x80049D38u;
                    func_8001FFA8(c, m);
                    break;
                // These targets run in their own methods and return immediately, so the restore at
                // the end of this method is skipped for them.
                case 0x8004DF18u: call_8004DF18(c, m); return;
                case 0x8004DF58u: call_8004DF58(c, m); return;
                case 0x8004DF88u: call_8004DF88(c, m); return;
                case 0x8004DFB4u: call_8004DFB4(c, m); return;
                case 0x8004DFE4u: call_8004DFE4(c, m); return;
                case 0x8004DFF8u: call_8004DFF8(c, m); return;
                case 0x8004E008u: call_8004E008(c, m); return;
                case 0x8004E010u: call_8004E010(c, m); return;
                case 0x8004E018u: call_8004E018(c, m); return;
                case 0x8004E020u: call_8004E020(c, m); return;
                case 0x8004E028u: call_8004E028(c, m); return;
                case 0x8004E030u: call_8004E030(c, m); return;
                case 0x8004E038u: call_8004E038(c, m); return;
                case 0x8004E040u: call_8004E040(c, m); return;
                case 0x8004E048u: call_8004E048(c, m); return;
                case 0x8004E050u: call_8004E050(c, m); return;
                case 0x8004E058u: call_8004E058(c, m); return;
                case 0x8004E060u: call_8004E060(c, m); return;
                case 0x8004E068u: call_8004E068(c, m); return;
                case 0x8004E070u: call_8004E070(c, m); return;
                case 0x8004E078u: call_8004E078(c, m); return;
                case 0x8004E080u: call_8004E080(c, m); return;
                case 0x8004E47Cu: call_8004E47C(c, m); return;
                case 0x8004E4E4u: call_8004E4E4(c, m); return;
                case 0x8004E564u: call_8004E564(c, m); return;
                case 0x8004E5D8u: call_8004E5D8(c, m); return;
                case 0x8004E650u: call_8004E650(c, m); return;
                case 0x8004E6C8u: call_8004E6C8(c, m); return;
                case 0x8004E74Cu: call_8004E74C(c, m); return;
                case 0x8004E7C0u: call_8004E7C0(c, m); return;
                case 0x8004E834u: call_8004E834(c, m); return;
                case 0x8004E8ACu: call_8004E8AC(c, m); return;
                case 0x8004E91Cu: call_8004E91C(c, m); return;
                case 0x8004E998u: call_8004E998(c, m); return;
                case 0x8004EA04u: call_8004EA04(c, m); return;
                case 0x8004EA7Cu: call_8004EA7C(c, m); return;
                case 0x8004EAF4u: call_8004EAF4(c, m); return;
                case 0x8004EB74u: call_8004EB74(c, m); return;
                case 0x8004EBE4u: call_8004EBE4(c, m); return;
                case 0x8004EC5Cu: call_8004EC5C(c, m); return;
                case 0x8004ECDCu: call_8004ECDC(c, m); return;
                default:
                    // Any address not listed is passed to the dispatcher together with the current
                    // context and memory.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        // Reloads RA, S1 and S0 from the frame and releases it, so the caller gets back its own S0
        // and S1 whatever the callees left in them.
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// Runs the decrement target on its own and then pops the frame, so it assumes SP still points
    /// at the frame func_80049BB4 built, with S0 holding the object.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80049C00(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80049C00u);
        c.V0 = m.ReadU32(c.S0 + 0x30u);
        c.V0 = c.V0 - 0x1u;
        m.WriteU32(c.S0 + 0x30u, c.V0);
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// Standalone copy of the record-lookup target. It clears the offset 0x176 halfword and the
    /// 0x594 and 0x593 bytes, then calls func_8001DC5C with S1 and either 0x628 or 5. Next it sets
    /// offset 0x41C to 11 and calls func_8003A64C with 1 &lt;&lt; (S1 &amp; 31) before popping the
    /// inherited frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80049C14(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80049C14u);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x2CD0u;
        c.V0 = c.S1 + 0x1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.S0 + 0x176u, 0);
        m.WriteU8(c.S0 + 0x594u, 0);
        m.WriteU8(c.S0 + 0x593u, 0);
        c.V1 = (uint)(int)(short)m.ReadU16(c.V0 + 0x406u);
        c.V0 = 0x20u;
        c.A1 = 0x5u;
        c.A0 = c.S1;
        if(c.V1 == c.V0) c.A1 = 0x628u;
        c.RA = 0x80049C74u;
        func_8001DC5C(c, m);
        c.V0 = 0xBu;
        m.WriteU16(c.S0 + 0x41Cu, (ushort)(c.V0 & 0xFFFF));
        c.A0 = 0x1u;
        c.A0 = c.A0 << ((int)(c.S1 & 31));
        c.RA = 0x80049C88u;
        func_8003A64C(c, m);
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// Like call_80049C14 but without the bit-mask call or the 0x41C store; the clears of offset
    /// 0x176 and byte 0x595 happen after func_8001DC5C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80049C90(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80049C90u);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x2CD0u;
        c.V0 = c.S1 + 0x1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = (uint)(int)(short)m.ReadU16(c.V0 + 0x406u);
        c.V0 = 0x20u;
        c.A0 = c.S1;
        c.A1 = 0x5u;
        if(c.V1 == c.V0) c.A1 = 0x628u;
        c.RA = 0x80049CE0u;
        func_8001DC5C(c, m);
        m.WriteU16(c.S0 + 0x176u, 0);
        m.WriteU8(c.S0 + 0x595u, 0);
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// Zeroes the offset 0x30 word and stores 11 at offset 0x41C, then pops the inherited frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80049CEC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80049CECu);
        c.V0 = 0xBu;
        m.WriteU32(c.S0 + 0x30u, 0);
        m.WriteU16(c.S0 + 0x41Cu, (ushort)(c.V0 & 0xFFFF));
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// Sets the offset 0x30 word to 4 and pops the inherited frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80049CFC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80049CFCu);
        c.V0 = 0x4u;
        m.WriteU32(c.S0 + 0x30u, c.V0);
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// Writes 2 to offset 0x90 and calls func_80036D6C with the object, then calls func_8001DD84
    /// with S1 and 0; both calls rely on S0 and S1 still holding func_80049BB4's arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80049D08(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80049D08u);
        c.V0 = 0x2u;
        m.WriteU32(c.S0 + 0x90u, c.V0);
        c.A0 = c.S0;
        c.RA = 0x80049D18u;
        func_80036D6C(c, m);
        c.A0 = c.S1;
        c.A1 = 0x0u;
        c.RA = 0x80049D24u;
        func_8001DD84(c, m);
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// Calls func_8001FFA8 with S1 first and the object second, then pops the inherited frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80049D2C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80049D2Cu);
        c.A0 = c.S1;
        c.A1 = c.S0;
        c.RA = 0x80049D38u;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// Leaf routine with no frame. It adds the index in A0 directly, unscaled, to four byte-array
    /// bases (0x800AAB94, 0x800AABF8, 0x800AAC10 and 0x800AAC20) and writes 0 to each. For A0 = 2
    /// it clears 0x800AAB96, 0x800AABFA, 0x800AAC12 and 0x800AAC22.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80049D4C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80049D4Cu);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 0x546Cu;
        c.V0 = c.A0 + c.V0;
        m.WriteU8(c.V0, 0);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 0x5408u;
        c.V0 = c.A0 + c.V0;
        m.WriteU8(c.V0, 0);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 0x53F0u;
        c.V0 = c.A0 + c.V0;
        m.WriteU8(c.V0, 0);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 0x53E0u;
        // The last address is formed in A0 itself, so A0 no longer holds the index when the method
        // returns.
        c.A0 = c.A0 + c.V0;
        m.WriteU8(c.A0, 0);
    }
}
