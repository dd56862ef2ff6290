/*
 * Finds a 1620-byte record for index A0 in a table at 0x800AD330 (slot A0+1). If the record's word
 * at +52 lies in 1689–1694, it branches through a six-entry address table at 0x8010B744. Each
 * branch then tests the record's word at +48. On a match it takes a result from func_80064470 for
 * the index and passes it, with the index, through a fixed chain: func_80064538, func_80064588,
 * func_800645E8, func_80064638, func_80064688, func_800646D8 and func_80064764. Some branches run
 * the chain twice. Any mismatch goes straight to the epilogue.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;


namespace Recompiled;
#pragma warning disable CS0219

public static partial class XMenMutantAcademy2 {
    // func_8010AD18 (VRAM 0x8010AD18)
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010AD18(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010AD18u);
        // The 64-byte frame keeps S0–S3 and RA at 40–56. Offsets 16–36 carry the stack arguments
        // of func_800646D8 and func_80064764.
        c.SP -= 64u;
        m.WriteU32(c.SP + 52u, c.S3);
        // S3 keeps the caller's index for the whole function. func_80064470 takes it as A0, and
        // every call after it takes it as A1.
        c.S3 = c.A0;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        // These shift/subtract steps multiply (A0+1) by 1620: ×7, then ×27, then ×405, then ×1620.
        // With A0 = 0 the record is at 0x800AD330 + 1620 = 0x800AD984.
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        m.WriteU32(c.SP + 56u, c.RA);
        m.WriteU32(c.SP + 48u, c.S2);
        m.WriteU32(c.SP + 44u, c.S1);
        m.WriteU32(c.SP + 40u, c.S0);
        c.V0 = m.ReadU32(c.V0 + 52);
        // Subtracting 1689 and comparing unsigned checks both bounds at once: 1689 gives 0 and
        // 1694 gives 5. 1688 wraps to 0xFFFFFFFF and fails the test.
        c.V1 = c.V0 - 1689;
        c.V0 = (uint)(c.V1 < 6u ? 1 : 0);
        if (c.V0 == 0) {
            c.V0 = 0x80110000;
            goto L_8010B5A8;
        }
        else {
            c.V0 = 0x80110000;
            c.V0 = c.V0 - 18620u;
            // Each table slot is four bytes, so selector 1691 reads the word at 0x8010B744 + 8.
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // The loaded word is matched against the six branch addresses. Any other value is
            // handed to Dispatcher.Call, and the method returns right after that call.
            switch (c.V0) {
                case 0x8010AD94u: goto L_8010AD94;
                case 0x8010AE84u: goto L_8010AE84;
                case 0x8010AF74u: goto L_8010AF74;
                case 0x8010B060u: goto L_8010B060;
                case 0x8010B1A0u: goto L_8010B1A0;
                case 0x8010B3C4u: goto L_8010B3C4;
                default: RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0); return;
            }
        }
    // This branch requires the record's +48 word to be 2. It runs one chain, with 11, 20, 2, 1 and
    // 25 as the A2 values for func_80064538 through func_80064688.
    L_8010AD94:;
        // The record address is computed again from S3 because V0 and V1 were reused by the table
        // lookup.
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 2u;
        if (c.V1 != c.V0) {
            goto L_8010B5A8;
        }
        c.A0 = c.S3;
        c.RA = 0x8010ADD8u;
        func_80064470(c, m);
        // S2 keeps func_80064470's result, and every following call gets it in A0.
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 11u;
        c.RA = 0x8010ADECu;
        func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20u;
        c.RA = 0x8010ADFCu;
        func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.RA = 0x8010AE0Cu;
        func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1u;
        c.RA = 0x8010AE1Cu;
        func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 25u;
        c.RA = 0x8010AE2Cu;
        func_80064688(c, m);
        c.A0 = c.S2;
        // func_800646D8 receives A2 = A3 = 0 and the stack words 255, 0, 0, 0 at +16..+28.
        c.A1 = c.S3;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.V0 = 255;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010AE54u;
        func_800646D8(c, m);
        c.A0 = c.S2;
        // func_80064764 gets A2 = 2, A3 = 0 and the stack words 0, 0, 3, 0, 50. The shared label
        // L_8010B59C adds the last word, 0 at +36, and makes the call.
        c.A1 = c.S3;
        c.A2 = 2u;
        c.A3 = 0u;
        c.V0 = 3u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 50u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, c.V0);
        goto L_8010B59C;
    // This branch has the same gate (+48 == 2) and chain as the one before, except func_80064538
    // gets 14 instead of 11 and func_80064688 gets 30 instead of 25.
    L_8010AE84:;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 2u;
        if (c.V1 != c.V0) {
            goto L_8010B5A8;
        }
        c.A0 = c.S3;
        c.RA = 0x8010AEC8u;
        func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 14u;
        c.RA = 0x8010AEDCu;
        func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20u;
        c.RA = 0x8010AEECu;
        func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.RA = 0x8010AEFCu;
        func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1u;
        c.RA = 0x8010AF0Cu;
        func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30u;
        c.RA = 0x8010AF1Cu;
        func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.V0 = 255;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010AF44u;
        func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.A3 = 0u;
        c.V0 = 3u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 50u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, c.V0);
        goto L_8010B59C;
    // Here the gate value is 3 and it stays in S0. The constants are 15, 20, 2, 1 and 30.
    L_8010AF74:;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.S0 = m.ReadU32(c.V0 + 48);
        c.V0 = 3u;
        if (c.S0 != c.V0) {
            goto L_8010B5A8;
        }
        c.A0 = c.S3;
        c.RA = 0x8010AFB8u;
        func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 15u;
        c.RA = 0x8010AFCCu;
        func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20u;
        c.RA = 0x8010AFDCu;
        func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.RA = 0x8010AFECu;
        func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1u;
        c.RA = 0x8010AFFCu;
        func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30u;
        c.RA = 0x8010B00Cu;
        func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.V0 = 255;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010B034u;
        func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.A3 = 0u;
        c.V0 = 50u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        // S0 still holds the gate value 3, so the +24 word matches the 3 that the other first-run
        // calls write.
        m.WriteU32(c.SP + 24u, c.S0);
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, c.V0);
        goto L_8010B59C;
    // The gate value here is 8, and the chain runs twice. The first run uses 7, 20, 2, 1 and 30
    // and ends in func_80064764 with A2 = 2. The second run calls func_80064470 again and finishes
    // through the shared tail at L_8010B518.
    L_8010B060:;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 8u;
        if (c.V1 != c.V0) {
            goto L_8010B5A8;
        }
        c.A0 = c.S3;
        c.RA = 0x8010B0A4u;
        func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 7u;
        c.RA = 0x8010B0B8u;
        func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20u;
        c.RA = 0x8010B0C8u;
        func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.RA = 0x8010B0D8u;
        func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1u;
        c.RA = 0x8010B0E8u;
        func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30u;
        c.RA = 0x8010B0F8u;
        func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0u;
        c.A3 = c.A2;
        // 255 goes into S1 and 50 into S0, not into temporaries, because the shared tail at
        // L_8010B518 reads them again for the second run's +16 and +32 stack words.
        c.S1 = 255;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010B120u;
        func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.A3 = 0u;
        c.V0 = 3u;
        c.S0 = 50u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, c.S0);
        // This first-run func_80064764 call writes +36 itself and calls directly, without going
        // through L_8010B59C.
        m.WriteU32(c.SP + 36u, 0u);
        c.RA = 0x8010B154u;
        func_80064764(c, m);
        // The second func_80064470 result replaces S2, so the later calls work with the new value.
        c.A0 = c.S3;
        c.RA = 0x8010B15Cu;
        func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 7u;
        c.RA = 0x8010B170u;
        func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20u;
        c.RA = 0x8010B180u;
        func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.RA = 0x8010B190u;
        func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1u;
        // A2 = 1 is the argument for the func_80064638 call at L_8010B518.
        goto L_8010B518;
    // This branch accepts gate 8 or 20. With 8 it runs the same two-run sequence as the previous
    // branch, with 8 in place of 7 for func_80064538. With 20 it jumps to L_8010AF9C, and any
    // other value exits.
    L_8010B1A0:;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 8u;
        if (c.V1 == c.V0) {
            c.V0 = 20u;
        }
        else {
            // V0 = 20 is loaded on both arms, but only this arm compares against it.
            c.V0 = 20u;
            if (c.V1 != c.V0) {
                goto L_8010B5A8;
            }
            goto L_8010AF9C;
        }
        c.A0 = c.S3;
        c.RA = 0x8010B1F4u;
        func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 8u;
        c.RA = 0x8010B208u;
        func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20u;
        c.RA = 0x8010B218u;
        func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.RA = 0x8010B228u;
        func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1u;
        c.RA = 0x8010B238u;
        func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30u;
        c.RA = 0x8010B248u;
        func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.S1 = 255;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010B270u;
        func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.A3 = 0u;
        c.V0 = 3u;
        c.S0 = 50u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, c.S0);
        m.WriteU32(c.SP + 36u, 0u);
        c.RA = 0x8010B2A4u;
        func_80064764(c, m);
        c.A0 = c.S3;
        c.RA = 0x8010B2ACu;
        func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 8u;
        c.RA = 0x8010B2C0u;
        func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20u;
        c.RA = 0x8010B2D0u;
        func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.RA = 0x8010B2E0u;
        func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1u;
        goto L_8010B518;
    // This runs a two-run sequence with 7 for func_80064538 and with 3 and 2 for func_800645E8 and
    // func_80064638 in both runs. The second run loads A2 = 7 and joins the tail at L_8010B48C.
    L_8010AF9C:;
        c.A0 = c.S3;
        c.RA = 0x8010B2F8u;
        func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 7u;
        c.RA = 0x8010B30Cu;
        func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20u;
        c.RA = 0x8010B31Cu;
        func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 3u;
        c.RA = 0x8010B32Cu;
        func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.RA = 0x8010B33Cu;
        func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30u;
        c.RA = 0x8010B34Cu;
        func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.S1 = 255;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010B374u;
        func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.A3 = 0u;
        c.V0 = 3u;
        c.S0 = 50u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, c.S0);
        m.WriteU32(c.SP + 36u, 0u);
        c.RA = 0x8010B3A8u;
        func_80064764(c, m);
        c.A0 = c.S3;
        c.RA = 0x8010B3B0u;
        func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 7u;
        goto L_8010B48C;
    // This branch accepts gate 8, 19 or 34, and all three continue at L_8010B198. 19 is tested
    // first. Otherwise a signed compare with 20 picks which of 8 or 34 to test. For example, 25
    // takes the upper arm, fails against 34 and exits.
    L_8010B3C4:;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 19u;
        if (c.V1 == c.V0) {
            c.V0 = (uint)((int)c.V1 < 20 ? 1 : 0);
        }
        else {
            c.V0 = (uint)((int)c.V1 < 20 ? 1 : 0);
            if (c.V0 == 0) {
                c.V0 = 8u;
            }
            else {
                c.V0 = 8u;
                if (c.V1 != c.V0) {
                    goto L_8010B5A8;
                }
                goto L_8010B198;
            }
            c.V0 = 34u;
            if (c.V1 != c.V0) {
                goto L_8010B5A8;
            }
        }
    // This is a two-run sequence like L_8010AF9C, except func_80064538 gets 8 in both runs. The
    // second run falls into L_8010B48C.
    L_8010B198:;
        c.A0 = c.S3;
        c.RA = 0x8010B42Cu;
        func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 8u;
        c.RA = 0x8010B440u;
        func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20u;
        c.RA = 0x8010B450u;
        func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 3u;
        c.RA = 0x8010B460u;
        func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.RA = 0x8010B470u;
        func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30u;
        c.RA = 0x8010B480u;
        func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.S1 = 255;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010B4A8u;
        func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
        c.A3 = 0u;
        c.V0 = 3u;
        c.S0 = 50u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, c.S0);
        m.WriteU32(c.SP + 36u, 0u);
        c.RA = 0x8010B4DCu;
        func_80064764(c, m);
        c.A0 = c.S3;
        c.RA = 0x8010B4E4u;
        func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 8u;
    // This is the shared second-run tail. A0, A1 and the func_80064538 argument in A2 must already
    // be loaded, with S1 = 255 and S0 = 50.
    L_8010B48C:;
        c.RA = 0x8010B4FCu;
        func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20u;
        c.RA = 0x8010B50Cu;
        func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 3u;
        c.RA = 0x8010B51Cu;
        func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2u;
    // Arrivals from the 2-then-1 branches bring A2 = 1, and arrivals through L_8010B48C bring A2 =
    // 2. This func_80064638 call uses whichever value was loaded.
    L_8010B518:;
        c.RA = 0x8010B530u;
        func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30u;
        c.RA = 0x8010B540u;
        func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = 0x8010B564u;
        func_800646D8(c, m);
        // The second-run func_80064764 call gets A2 = 5 and 6 at +24, where the first run uses 2
        // and 3. The 50 at +32 comes from S0.
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 5u;
        c.A3 = 0u;
        c.V0 = 6u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, c.S0);
    // Every path that arrives here has already written +16 through +32, so this label adds only
    // the +36 word.
    L_8010B59C:;
        m.WriteU32(c.SP + 36u, 0u);
        c.RA = 0x8010B594u;
        func_80064764(c, m);
    // This epilogue serves both the gate and selector misses and the finished chains. V0 is not
    // set to a fixed result here.
    L_8010B5A8:;
        c.RA = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 64u;
        return;
    }
}
