/*
 * Looks up a 1620-byte record for the index passed in A0. It reads a selector word at record
 * offset 52 and a count word at offset 48, and runs one of five setups only when both match a
 * case. Each setup gets a handle from func_80064470 with the index. It then passes handle and
 * index to five single-value setters, to func_800646D8 and finally to func_80064764, with
 * case-specific constants in A2, A3 and the stack argument slots. Every path ends in one epilogue
 * that restores S0, S1, S2 and RA from the 56-byte frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C054(CpuContext c, IMemory m) {
        // Registers entry with CallRing, passing 0x8010C054, the address written in hex in the
        // method's name.
        CallRing.Enter(2148581460);
        // The frame holds the saved S0, S1, S2 and RA at bytes 40 to 52, and bytes 16 to 36 carry
        // the stack arguments of the later calls.
        c.SP = c.SP - 56;
        m.WriteU32(c.SP + 44, c.S1);
        // The index moves into callee-saved S1 because every call below needs it again as A1.
        c.S1 = c.A0;
        c.A0 = 2148204544;
        c.A0 = c.A0 - 11472;
        // The shifts and subtractions give (index+1)*1620 without a multiply: 8x-x=7x, *4=28x,
        // -x=27x, *16=432x, -27x=405x, *4=1620x. With index 0, the record lies 1620 bytes past the
        // base in A0.
        c.V1 = c.S1 + 1;
        c.V0 = (uint)((int)c.V1 << 3);
        c.V0 = c.V0 - c.V1;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 = c.V0 - c.V1;
        c.V1 = (uint)((int)c.V0 << 4);
        c.V1 = c.V1 - c.V0;
        c.V1 = (uint)((int)c.V1 << 2);
        c.V1 = c.V1 + c.A0;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 48, c.S2);
        m.WriteU32(c.SP + 40, c.S0);
        // The selector word at record offset 52 decides which setup runs.
        c.A0 = m.ReadU32(c.V1 + 52);
        c.V0 = 623;
        // The test against 623 and the split at 624 choose among 550, 554, 623, 624 and 625. Any
        // other selector reaches the epilogue without a call.
        if(c.A0 == c.V0) {
            c.V0 = (uint)((int)c.A0 < (int)(uint)(int)624 ? 1 : 0);
            goto L_8010C30C;
        } else {
            c.V0 = (uint)((int)c.A0 < (int)(uint)(int)624 ? 1 : 0);
            if (c.V0 == 0) {
                // Selectors of 624 and above go on to the 624 and 625 tests.
                c.V0 = 550;
            } else {
                c.V0 = 550;
                if (c.A0 == c.V0) {
                    c.V0 = 554;
                    goto L_8010C0C4;
                }
                c.V0 = 554;
                if (c.A0 == c.V0) {
                    // For selector 554 the count must equal 3, so V0 already holds 3 for the
                    // compare at L_8010C368.
                    c.V0 = 3;
                    goto L_8010C368;
                }
                c.V0 = 3;
                goto L_8010C488;
            }
            c.V0 = 624;
            if (c.A0 == c.V0) {
                c.V0 = 625;
                goto L_8010C224;
            }
            c.V0 = 625;
            if (c.A0 == c.V0) {
                // For selector 625 the count must equal 4, so V0 holds 4 for the compare at
                // L_8010C29C.
                c.V0 = 4;
                goto L_8010C29C;
            }
            c.V0 = 4;
            goto L_8010C488;
        }
        L_8010C0C4:
        c.V1 = m.ReadU32(c.V1 + 48);
        c.V0 = 1;
        if(c.V1 != c.V0) {
            goto L_8010C488;
        }
        c.A0 = c.S1;
        c.RA = 2148581628;
        // func_80064470 takes the index and returns a handle in V0. S0 keeps it because each later
        // call needs it as A0.
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        // Each setter gets handle, index and one value in A2. This case passes 6, 25, 1, 0, 0, and
        // the other cases change mainly the first two values and the last.
        c.A2 = 6;
        c.RA = 2148581648;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 25;
        c.RA = 2148581664;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1;
        c.RA = 2148581680;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0;
        c.RA = 2148581696;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0;
        c.RA = 2148581712;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        // func_800646D8 takes 252 and 196 in A2 and A3, plus four more words at SP+16 through
        // SP+28.
        c.A2 = 252;
        c.A3 = 196;
        c.V0 = 4;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = 226;
        m.WriteU32(c.SP + 20, c.V0);
        c.V0 = 56;
        m.WriteU32(c.SP + 24, c.V0);
        c.V0 = 18;
        m.WriteU32(c.SP + 28, c.V0);
        c.RA = 2148581764;
        func_800646D8(c, m);
        // This final call writes its own stack words (0, 0, 10, 50, 0 at SP+16 to SP+32) and then
        // joins at L_8010C47C, which adds only SP+36.
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 8;
        c.A3 = 0;
        c.V0 = 10;
        m.WriteU32(c.SP + 24, c.V0);
        c.V0 = 50;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 28, c.V0);
        m.WriteU32(c.SP + 32, 0);
        goto L_8010C47C;
        L_8010C368:
        c.S2 = m.ReadU32(c.V1 + 48);
        if(c.S2 != c.V0) {
            goto L_8010C488;
        }
        c.A0 = c.S1;
        c.RA = 2148581836;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 5;
        c.RA = 2148581856;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 25;
        c.RA = 2148581872;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1;
        c.RA = 2148581888;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0;
        c.RA = 2148581904;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0;
        c.RA = 2148581920;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 252;
        c.A3 = 196;
        c.V0 = 4;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        c.RA = 2148581960;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 2;
        c.A3 = 0;
        c.V0 = 100;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, c.S2);
        // Joins the tail at L_8010C3E8, which writes SP+28 = 0, SP+32 = V0 (100 here) and SP+36 =
        // 0.
        goto L_8010C3E8;
        L_8010C224:
        c.V1 = m.ReadU32(c.V1 + 48);
        c.V0 = 1;
        if(c.V1 != c.V0) {
            goto L_8010C488;
        }
        c.A0 = c.S1;
        c.RA = 2148582020;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 10;
        c.RA = 2148582040;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 20;
        c.RA = 2148582056;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1;
        c.RA = 2148582072;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0;
        c.RA = 2148582088;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0;
        c.RA = 2148582104;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 252;
        c.A3 = 196;
        c.V0 = 4;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = 226;
        m.WriteU32(c.SP + 20, c.V0);
        c.V0 = 56;
        m.WriteU32(c.SP + 24, c.V0);
        c.V0 = 18;
        m.WriteU32(c.SP + 28, c.V0);
        // Jumps to the shared func_800646D8 call, so its final call gets A2 = 2, SP+24 = 3 and
        // SP+32 = 50.
        goto L_8010C3F0;
        L_8010C29C:
        c.S2 = m.ReadU32(c.V1 + 48);
        if(c.S2 != c.V0) {
            goto L_8010C488;
        }
        c.A0 = c.S1;
        c.RA = 2148582180;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 7;
        c.RA = 2148582200;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 30;
        c.RA = 2148582216;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1;
        c.RA = 2148582232;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0;
        c.RA = 2148582248;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1;
        c.RA = 2148582264;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 252;
        c.A3 = 196;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        c.RA = 2148582300;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 2;
        c.A3 = 0;
        c.V0 = 3;
        m.WriteU32(c.SP + 24, c.V0);
        c.V0 = 100;
        // Enters the tail after the V0 = 50 step, so SP+32 receives 100 instead.
        goto L_8010C3DC;
        L_8010C30C:
        c.V1 = m.ReadU32(c.V1 + 48);
        c.V0 = 1;
        if(c.V1 != c.V0) {
            goto L_8010C488;
        }
        c.A0 = c.S1;
        c.RA = 2148582356;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 6;
        c.RA = 2148582376;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 30;
        c.RA = 2148582392;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1;
        c.RA = 2148582408;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0;
        c.RA = 2148582424;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 1;
        c.RA = 2148582440;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 252;
        c.A3 = 196;
        c.V0 = 4;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        L_8010C3F0:
        c.RA = 2148582484;
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 2;
        c.A3 = 0;
        c.V0 = 3;
        m.WriteU32(c.SP + 24, c.V0);
        c.V0 = 50;
        L_8010C3DC:
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        L_8010C3E8:
        m.WriteU32(c.SP + 28, 0);
        m.WriteU32(c.SP + 32, c.V0);
        L_8010C47C:
        m.WriteU32(c.SP + 36, 0);
        c.RA = 2148582536;
        func_80064764(c, m);
        L_8010C488:
        c.RA = m.ReadU32(c.SP + 52);
        c.S2 = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 56;
    }

}
