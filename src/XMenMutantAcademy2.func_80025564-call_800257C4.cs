/*
 * Two routines dispatch on one state word read from 0x800AAFC8. When that word lies between 4 and
 * 21, each routine uses it to index a table of code addresses and runs the method mapped to the
 * fetched address. func_80025564 calls one of its eighteen own handlers and then unwinds its
 * 24-byte frame. Its switch also accepts labels inside func_800256C8 and other code; for those it
 * tail-calls the matching call_ helper, which finishes that body and pops the frame for it.
 * func_800256C8 reads a second table placed right after the first, runs a handler and stores a
 * code such as 100, 103 or 112 at GP+2020. The call_ methods are standalone copies of
 * func_800256C8's case bodies, and they rely on the caller's 24-byte frame with RA saved at SP+16.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

/// <summary>
/// Statically recompiled functions for XMenMutantAcademy2.
/// </summary>
public static partial class XMenMutantAcademy2
{

    // === Function: func_80025564 ===

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025564(CpuContext c, IMemory m)
    {
        // Passes the routine's own address, 2147636580 = 0x80025564, to CallRing.Enter before any
        // register or memory work; every method in this class does the same with its own address.
        CallRing.Enter(2147636580);
        // Builds the upper half 0x800B0000; the read below subtracts 20536 (0x5038), so the state
        // word comes from 0x800AAFC8, the same address func_800256C8 reads.
        c.V0 = (0x800B0000 & 0xFFFF0000);
        c.V0 = m.ReadU32(c.V0 - 20536);
        // Reserves a 24-byte frame with RA saved at SP+16; this layout must match the call_
        // helpers, because when this function tail-calls them they reload RA from SP+16 and pop
        // exactly 24 bytes.
        c.SP = c.SP - 24;
        // Rebases the state word so that 4 maps to entry 0. The unsigned compare below accepts 4
        // through 21: a value of 3 becomes 0xFFFFFFFF and fails, and 22 becomes 18 and fails too.
        c.V1 = c.V0 - 4;
        c.V0 = (c.V1 < 18) ? 1U : 0U;
        // delay slot
        m.WriteU32((c.SP + 16), c.RA);
        // The RA store sits in the branch delay slot, so it runs on both paths; the epilogue at
        // the bottom reloads RA even when the state is out of range and nothing is called.
        if (c.V0 != 0)
        {
            c.V0 = (0x80090000 & 0xFFFF0000);
            // The table base is 0x80090000 + 23936 = 0x80095D80 and each entry is four bytes. A
            // state of 6 gives V1 = 2, a byte offset of 8, and an entry read from 0x80095D88.
            c.V0 = c.V0 + 23936;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // The fetched word is a code address, not an index; the switch maps each known address
            // to the C# method recompiled for it, standing in for an indirect jump.
            uint switchReg_800255E4 = c.V0;
            switch (switchReg_800255E4)
            {
                // Each of these eighteen cases sets RA to its own case address plus 8, the return
                // point after the call and its delay slot, calls the handler, and then breaks to
                // the shared epilogue below.
                case 2147636640:
                    c.RA = 2147636648;
                    func_800252E4(c, m);
                    break;
                case 2147636656:
                    c.RA = 2147636664;
                    func_80025440(c, m);
                    break;
                case 2147636672:
                    c.RA = 2147636680;
                    func_800252A8(c, m);
                    break;
                case 2147636688:
                    c.RA = 2147636696;
                    func_8002539C(c, m);
                    break;
                case 2147636704:
                    c.RA = 2147636712;
                    func_800252DC(c, m);
                    break;
                case 2147636720:
                    c.RA = 2147636728;
                    func_80025334(c, m);
                    break;
                case 2147636736:
                    c.RA = 2147636744;
                    func_80025368(c, m);
                    break;
                case 2147636752:
                    c.RA = 2147636760;
                    func_80025404(c, m);
                    break;
                case 2147636768:
                    c.RA = 2147636776;
                    func_800253D0(c, m);
                    break;
                case 2147636784:
                    c.RA = 2147636792;
                    func_80025438(c, m);
                    break;
                case 2147636800:
                    c.RA = 2147636808;
                    func_80025448(c, m);
                    break;
                case 2147636816:
                    c.RA = 2147636824;
                    func_8002547C(c, m);
                    break;
                case 2147636832:
                    c.RA = 2147636840;
                    func_800254B0(c, m);
                    break;
                case 2147636848:
                    c.RA = 2147636856;
                    func_800254E4(c, m);
                    break;
                case 2147636864:
                    c.RA = 2147636872;
                    func_800254EC(c, m);
                    break;
                case 2147636880:
                    c.RA = 2147636888;
                    func_800254F4(c, m);
                    break;
                case 2147636896:
                    c.RA = 2147636904;
                    func_80025528(c, m);
                    break;
                case 2147636912:
                    c.RA = 2147636920;
                    func_8002555C(c, m);
                    break;
                // From here on the addresses are labels in other code, mostly case bodies of
                // func_800256C8. The matching call_ helper runs that body, including its store and
                // frame pop, so this method returns at once and skips its own epilogue.
                case 2147636996:
                    call_80025704(c, m);
                    return;
                case 2147637012:
                    call_80025714(c, m);
                    return;
                case 2147637020:
                    call_8002571C(c, m);
                    return;
                case 2147637028:
                    call_80025724(c, m);
                    return;
                case 2147637052:
                    call_8002573C(c, m);
                    return;
                case 2147637068:
                    call_8002574C(c, m);
                    return;
                case 2147637084:
                    call_8002575C(c, m);
                    return;
                case 2147637100:
                    call_8002576C(c, m);
                    return;
                case 2147637116:
                    call_8002577C(c, m);
                    return;
                case 2147637132:
                    call_8002578C(c, m);
                    return;
                case 2147637148:
                    call_8002579C(c, m);
                    return;
                case 2147637164:
                    call_800257AC(c, m);
                    return;
                case 2147637180:
                    call_800257BC(c, m);
                    return;
                case 2147637188:
                    call_800257C4(c, m);
                    return;
                case 2147637464:
                    call_800258D8(c, m);
                    return;
                case 2147637480:
                    call_800258E8(c, m);
                    return;
                case 2147637496:
                    call_800258F8(c, m);
                    return;
                case 2147637512:
                    call_80025908(c, m);
                    return;
                case 2147637528:
                    call_80025918(c, m);
                    return;
                case 2147637544:
                    call_80025928(c, m);
                    return;
                case 2147637560:
                    call_80025938(c, m);
                    return;
                case 2147637576:
                    call_80025948(c, m);
                    return;
                case 2147637592:
                    call_80025958(c, m);
                    return;
                case 2147637608:
                    call_80025968(c, m);
                    return;
                case 2147637624:
                    call_80025978(c, m);
                    return;
                case 2147637640:
                    call_80025988(c, m);
                    return;
                case 2147637656:
                    call_80025998(c, m);
                    return;
                case 2147637672:
                    call_800259A8(c, m);
                    return;
                case 2147637688:
                    call_800259B8(c, m);
                    return;
                case 2147637704:
                    call_800259C8(c, m);
                    return;
                case 2147637720:
                    call_800259D8(c, m);
                    return;
                case 2147637736:
                    call_800259E8(c, m);
                    return;
                case 2147637884:
                    call_80025A7C(c, m);
                    return;
                case 2147637956:
                    call_80025AC4(c, m);
                    return;
                case 2147638028:
                    call_80025B0C(c, m);
                    return;
                case 2147638100:
                    call_80025B54(c, m);
                    return;
                case 2147638172:
                    call_80025B9C(c, m);
                    return;
                case 2147638244:
                    call_80025BE4(c, m);
                    return;
                case 2147638316:
                    call_80025C2C(c, m);
                    return;
                case 2147638388:
                    call_80025C74(c, m);
                    return;
                case 2147638460:
                    call_80025CBC(c, m);
                    return;
                case 2147638532:
                    call_80025D04(c, m);
                    return;
                case 2147638604:
                    call_80025D4C(c, m);
                    return;
                case 2147638676:
                    call_80025D94(c, m);
                    return;
                case 2147638748:
                    call_80025DDC(c, m);
                    return;
                case 2147638820:
                    call_80025E24(c, m);
                    return;
                case 2147638892:
                    call_80025E6C(c, m);
                    return;
                case 2147638964:
                    call_80025EB4(c, m);
                    return;
                case 2147639036:
                    call_80025EFC(c, m);
                    return;
                case 2147639108:
                    call_80025F44(c, m);
                    return;
                case 2147653668:
                    call_80029824(c, m);
                    return;
                case 2147653712:
                    call_80029850(c, m);
                    return;
                case 2147653768:
                    call_80029888(c, m);
                    return;
                case 2147653780:
                    call_80029894(c, m);
                    return;
                case 2147653792:
                    call_800298A0(c, m);
                    return;
                default:
                    // Any address not listed goes to the runtime dispatcher with the raw value in
                    // V0, and this method returns without reloading RA or popping the frame
                    // itself.
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        // Epilogue for the out-of-range path and the eighteen break cases: restores RA from the
        // slot written at entry and releases the 24 bytes.
        c.RA = m.ReadU32((c.SP + 16));
        c.SP = c.SP + 24;
    } // func_80025564

    // === Function: func_800256C8 ===

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800256C8(CpuContext c, IMemory m)
    {
        // Same entry pattern as func_80025564, this time with 0x800256C8 as the routine's own
        // address.
        CallRing.Enter(2147636936);
        c.V0 = (0x800B0000 & 0xFFFF0000);
        // Reads the same state word at 0x800AAFC8 and builds the same 24-byte frame, so both
        // routines branch on one shared value.
        c.V0 = m.ReadU32(c.V0 - 20536);
        c.SP = c.SP - 24;
        c.V1 = c.V0 - 4;
        // Same 4 to 21 range test as in func_80025564, using the same unsigned wrap for values
        // below 4.
        c.V0 = (c.V1 < 18) ? 1U : 0U;
        // delay slot
        m.WriteU32((c.SP + 16), c.RA);
        // As in func_80025564, the RA store before this test runs on both paths, so the epilogue
        // is correct when no case runs.
        if (c.V0 != 0)
        {
            c.V0 = (0x80090000 & 0xFFFF0000);
            // The second table base is 0x80090000 + 24008 = 0x80095DC8. That is 72 bytes, or
            // eighteen four-byte entries, past the first table, so the two tables sit back to back
            // and share one index; a state of 6 reads 0x80095DD0 here.
            c.V0 = c.V0 + 24008;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            uint switchReg_800256F8 = c.V0;
            switch (switchReg_800256F8)
            {
                // Break cases call zero, one or two handlers, load a fixed code into V0 and fall
                // through to the store after the switch. Three cases, 0x80025714, 0x8002571C and
                // 0x800257C4, call nothing and only set the code.
                case 2147636996:
                    c.RA = 2147637004;
                    func_8002600C(c, m);
                    c.V0 = 100;
                    break;
                case 2147637012:
                    c.V0 = 102;
                    break;
                case 2147637020:
                    c.V0 = 101;
                    break;
                // This case calls two handlers in order, moving RA forward by 8 between them,
                // before it loads 100; call_80025724 keeps the same order.
                case 2147637028:
                    c.RA = 2147637036;
                    func_80028654(c, m);
                    c.RA = 2147637044;
                    func_80026048(c, m);
                    c.V0 = 100;
                    break;
                case 2147637052:
                    c.RA = 2147637060;
                    func_80026070(c, m);
                    c.V0 = 103;
                    break;
                case 2147637068:
                    c.RA = 2147637076;
                    func_8002A460(c, m);
                    c.V0 = 100;
                    break;
                case 2147637084:
                    c.RA = 2147637092;
                    func_8002A678(c, m);
                    c.V0 = 103;
                    break;
                case 2147637100:
                    c.RA = 2147637108;
                    func_8002A9C0(c, m);
                    c.V0 = 101;
                    break;
                case 2147637116:
                    c.RA = 2147637124;
                    func_8002ADF0(c, m);
                    c.V0 = 106;
                    break;
                case 2147637132:
                    c.RA = 2147637140;
                    func_8002B280(c, m);
                    c.V0 = 112;
                    break;
                case 2147637148:
                    c.RA = 2147637156;
                    func_8002B8FC(c, m);
                    c.V0 = 106;
                    break;
                case 2147637164:
                    c.RA = 2147637172;
                    func_8002BBC8(c, m);
                    c.V0 = 101;
                    break;
                // Before func_8002BFA0 runs, RA points to 0x800257C4, which is also the next case.
                // That case and call_800257C4 both load 100 without a call, so the code is 100
                // whichever way control arrives.
                case 2147637180:
                    c.RA = 2147637188;
                    func_8002BFA0(c, m);
                    c.V0 = 100;
                    break;
                case 2147637188:
                    c.V0 = 100;
                    break;
                // The remaining cases are labels beyond this routine's own case bodies. Each
                // tail-calls its helper and returns, so neither the store at GP+2020 nor the
                // epilogue below runs here.
                case 2147637464:
                    call_800258D8(c, m);
                    return;
                case 2147637480:
                    call_800258E8(c, m);
                    return;
                case 2147637496:
                    call_800258F8(c, m);
                    return;
                case 2147637512:
                    call_80025908(c, m);
                    return;
                case 2147637528:
                    call_80025918(c, m);
                    return;
                case 2147637544:
                    call_80025928(c, m);
                    return;
                case 2147637560:
                    call_80025938(c, m);
                    return;
                case 2147637576:
                    call_80025948(c, m);
                    return;
                case 2147637592:
                    call_80025958(c, m);
                    return;
                case 2147637608:
                    call_80025968(c, m);
                    return;
                case 2147637624:
                    call_80025978(c, m);
                    return;
                case 2147637640:
                    call_80025988(c, m);
                    return;
                case 2147637656:
                    call_80025998(c, m);
                    return;
                case 2147637672:
                    call_800259A8(c, m);
                    return;
                case 2147637688:
                    call_800259B8(c, m);
                    return;
                case 2147637704:
                    call_800259C8(c, m);
                    return;
                case 2147637720:
                    call_800259D8(c, m);
                    return;
                case 2147637736:
                    call_800259E8(c, m);
                    return;
                case 2147637884:
                    call_80025A7C(c, m);
                    return;
                case 2147637956:
                    call_80025AC4(c, m);
                    return;
                case 2147638028:
                    call_80025B0C(c, m);
                    return;
                case 2147638100:
                    call_80025B54(c, m);
                    return;
                case 2147638172:
                    call_80025B9C(c, m);
                    return;
                case 2147638244:
                    call_80025BE4(c, m);
                    return;
                case 2147638316:
                    call_80025C2C(c, m);
                    return;
                case 2147638388:
                    call_80025C74(c, m);
                    return;
                case 2147638460:
                    call_80025CBC(c, m);
                    return;
                case 2147638532:
                    call_80025D04(c, m);
                    return;
                case 2147638604:
                    call_80025D4C(c, m);
                    return;
                case 2147638676:
                    call_80025D94(c, m);
                    return;
                case 2147638748:
                    call_80025DDC(c, m);
                    return;
                case 2147638820:
                    call_80025E24(c, m);
                    return;
                case 2147638892:
                    call_80025E6C(c, m);
                    return;
                case 2147638964:
                    call_80025EB4(c, m);
                    return;
                case 2147639036:
                    call_80025EFC(c, m);
                    return;
                case 2147639108:
                    call_80025F44(c, m);
                    return;
                case 2147653668:
                    call_80029824(c, m);
                    return;
                case 2147653712:
                    call_80029850(c, m);
                    return;
                case 2147653768:
                    call_80029888(c, m);
                    return;
                case 2147653780:
                    call_80029894(c, m);
                    return;
                case 2147653792:
                    call_800298A0(c, m);
                    return;
                default:
                    // Unlisted addresses go to the runtime dispatcher with the raw value in V0;
                    // this method then returns without its store or epilogue.
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }
            // Reached only through the break cases, this line saves the code in V0 to the word at
            // GP+2020. For example, a table entry holding 0x8002578C runs func_8002B280 and stores
            // 112.
            m.WriteU32((c.GP + 2020), c.V0);
        }
        // Epilogue shared by the out-of-range path and the break cases; it reloads RA from SP+16
        // and pops the 24-byte frame.
        c.RA = m.ReadU32((c.SP + 16));
        c.SP = c.SP + 24;
    } // func_800256C8

    /// <summary>
    /// Standalone copy of the 0x80025704 case body of func_800256C8, reached by tail call from
    /// func_80025564. It assumes the caller's 24-byte frame is live with RA at SP+16, and it ends
    /// by storing the code and popping that frame for the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80025704(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147636996);
        // Uses the same return address as the matching case inside func_800256C8, so the handler
        // sees the same RA whichever route led here.
        c.RA = 2147637004;
        func_8002600C(c, m);
        c.V0 = 100;
        // Same store as after func_800256C8's switch; the value must match that case so that both
        // entry paths leave the same state at GP+2020.
        m.WriteU32((c.GP + 2020), c.V0);
        // Unwinds the frame built by the function that jumped here, not one built by this method,
        // so the caller must not pop it again.
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x80025714 case: it calls nothing, stores code 102 and then pops the shared
    /// frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80025714(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637012);
        c.V0 = 102;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x8002571C case, which stores 101 without calling anything and then pops the
    /// caller's frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002571C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637020);
        c.V0 = 101;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the two-call case at 0x80025724: func_80028654 runs before func_80026048, and only
    /// after both does 100 get stored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80025724(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637028);
        c.RA = 2147637036;
        func_80028654(c, m);
        c.RA = 2147637044;
        func_80026048(c, m);
        c.V0 = 100;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x8002573C case: it runs func_80026070 and stores 103, the same code as the
    /// switch case.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002573C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637052);
        c.RA = 2147637060;
        func_80026070(c, m);
        c.V0 = 103;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x8002574C case: it runs func_8002A460 and stores 100.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002574C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637068);
        c.RA = 2147637076;
        func_8002A460(c, m);
        c.V0 = 100;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x8002575C case: it runs func_8002A678 and stores 103.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002575C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637084);
        c.RA = 2147637092;
        func_8002A678(c, m);
        c.V0 = 103;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x8002576C case: it runs func_8002A9C0 and stores 101.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002576C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637100);
        c.RA = 2147637108;
        func_8002A9C0(c, m);
        c.V0 = 101;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x8002577C case: it runs func_8002ADF0 and stores 106.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002577C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637116);
        c.RA = 2147637124;
        func_8002ADF0(c, m);
        c.V0 = 106;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x8002578C case: it runs func_8002B280 and stores 112, the highest code either
    /// routine's own cases set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002578C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637132);
        c.RA = 2147637140;
        func_8002B280(c, m);
        c.V0 = 112;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x8002579C case: it runs func_8002B8FC and stores 106, the same code as the
    /// 0x8002577C case.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8002579C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637148);
        c.RA = 2147637156;
        func_8002B8FC(c, m);
        c.V0 = 106;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x800257AC case: it runs func_8002BBC8 and stores 101.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800257AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637164);
        c.RA = 2147637172;
        func_8002BBC8(c, m);
        c.V0 = 101;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Copy of the 0x800257BC case. Its RA of 0x800257C4 is the address of call_800257C4, and the
    /// 100 it stores is the code that label would set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800257BC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637180);
        c.RA = 2147637188;
        func_8002BFA0(c, m);
        c.V0 = 100;
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }

    /// <summary>
    /// Matches the 0x800257C4 case, which has no call; it stores 100 and pops the frame of
    /// whichever function tail-called it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800257C4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147637188);
        // 0x800257C4
        c.V0 = 100;
        // The value written here is the same 100 that the direct case in func_800256C8 stores, so
        // both paths agree.
        m.WriteU32((c.GP + 2020), c.V0);
        c.RA = m.ReadU32((c.SP + 16)); c.SP = c.SP + 24; return;
    }
} // class XMenMutantAcademy2
