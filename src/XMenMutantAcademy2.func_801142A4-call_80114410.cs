/*
 * Looks up a slot record and runs one of several fixed call chains for it, chosen by a code in the
 * record. The record for slot S3 is the 1620-byte entry at 0x800AD330 + 1620*(S3+1). func_801142A4
 * reads the code at record offset 0x34: codes 0x533..0x542 index a word table at 0x80114BFC, whose
 * word picks a switch case, and all other codes go to HandleFlaggedEntry. Each case first checks
 * the state word at offset 0x30, then gets a value from func_80064470, keeps it in S2 and passes
 * it with the slot through a chain of calls, using A0–A3 and the stack words SP+0x10..0x24 as
 * arguments. call_80114320 and call_80114410 repeat the bodies of two cases but only release the
 * frame, so they need the frame and S3 that func_801142A4 sets up.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes the slot number in A0 and keeps it in S3 so it survives the many calls below. Every
    /// path except the default case ends by restoring S0–S3 and RA and releasing the 0x40-byte
    /// frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801142A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801142A4);
        // Reserves a 0x40-byte frame. SP+0x10..0x24 hold stack arguments for the callees, and
        // SP+0x28..0x38 hold the saved S0–S3 and RA.
        c.SP -= 0x40;
        // S3 is saved before it is overwritten with the slot number, because the caller's value
        // must come back at the end.
        m.WriteU32(c.SP + 0x34, c.S3);
        c.S3 = c.A0;
        // Record address = (0x800B0000 - 0x2CD0) + 1620*(S3+1) = 0x800AD330 + 1620n, with n =
        // S3+1. The shifts and subtractions build 7n, 27n, 405n and then 1620n. For S3=0 the
        // record is at 0x800AD330+0x654 = 0x800AD984.
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 += c.A0;
        // The address math leaves RA, S2, S1 and S0 untouched, so saving them here still stores
        // the caller's values.
        m.WriteU32(c.SP + 0x38, c.RA);
        m.WriteU32(c.SP + 0x30, c.S2);
        m.WriteU32(c.SP + 0x2C, c.S1);
        m.WriteU32(c.SP + 0x28, c.S0);
        c.V0 = m.ReadU32(c.V0 + 0x34);
        // Subtracting 0x533 and comparing unsigned against 0x10 accepts exactly 0x533..0x542 in a
        // single test. Example: 0x535 gives V1=2, which is in range. 0x530 wraps to 0xFFFFFFFD,
        // which fails and goes to HandleFlaggedEntry.
        c.V1 = c.V0 - 0x533;
        c.V0 = (c.V1 < 0x10) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.V0 = 0x80110000;
            // Out-of-range codes get the same handling as the 0x80114B18 case.
            HandleFlaggedEntry(c, m);
        }
        else
        {
            // Jump table lookup: entry i is the word at 0x80114BFC + 4*i, so code 0x535 reads
            // 0x80114C04. The word read is then matched against the case labels.
            c.V0 = 0x80110000;
            c.V0 += 0x4BFC;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V0 = m.ReadU32(c.V1 + 0x0);
            switch (c.V0)
            {
                // This case runs only when the state word at offset 0x30 is 3. The record address
                // is recomputed because V0 and V1 were reused for the table lookup. Keep this body
                // identical to call_80114320.
                case 0x80114320:
                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V0 = c.S3 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 += c.A0;
                    c.V1 = m.ReadU32(c.V0 + 0x30);
                    c.V0 = 0x3;
                    // If the state does not match, every call is skipped and control falls through
                    // to the epilogue.
                    if (c.V1 != c.V0) break;
                    // func_80064470 gets the slot in A0, and its V0 result is kept in S2. Each
                    // later call in this case receives S2 in A0 and the slot in A1, with only A2
                    // differing between calls.
                    c.A0 = c.S3;
                    c.RA = 0x80114364;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x5;
                    c.RA = 0x80114378;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xF;
                    c.RA = 0x80114388;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x2;
                    c.RA = 0x80114398;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x1;
                    c.RA = 0x801143A8;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x1E;
                    c.RA = 0x801143B8;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    // func_800646D8 gets four register arguments plus four stack words at
                    // SP+0x10..0x1C. Only the first stack word is nonzero here, with the value 4.
                    c.A2 = 0xFF;
                    c.A3 = 0xEC;
                    c.V0 = 0x4;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x18, 0x0);
                    m.WriteU32(c.SP + 0x1C, 0x0);
                    c.RA = 0x801143E0;
                    func_800646D8(c, m);
                    // These are the arguments for func_80064764, which is reached through
                    // CommitEntry: A2=0xC, A3=0, and stack words 0x10..0x20. CommitEntry itself
                    // writes the last word at 0x24. 0xFFFFFFB5 is -75 as a signed 32-bit value.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xC;
                    c.A3 = 0x0;
                    c.V0 = 0xD;
                    m.WriteU32(c.SP + 0x18, c.V0);
                    c.V0 = 0xFFFFFFB5;
                    m.WriteU32(c.SP + 0x10, 0x0);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x1C, c.V0);
                    m.WriteU32(c.SP + 0x20, 0x0);
                    CommitEntry(c, m);
                    break;
                // Same sequence as the 0x80114320 case, but it requires state 4 and passes 6 as
                // the first A2. The state is read into S0 because S0 is callee-saved under the
                // MIPS convention, so it still holds 4 when stored at SP+0x10 five calls later.
                // Keep this body identical to call_80114410.
                case 0x80114410:
                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V0 = c.S3 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 += c.A0;
                    c.S0 = m.ReadU32(c.V0 + 0x30);
                    c.V0 = 0x4;
                    if (c.S0 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x80114454;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x6;
                    c.RA = 0x80114468;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xF;
                    c.RA = 0x80114478;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x2;
                    c.RA = 0x80114488;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x1;
                    c.RA = 0x80114498;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x1E;
                    c.RA = 0x801144A8;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xFF;
                    c.A3 = 0xEC;
                    m.WriteU32(c.SP + 0x10, c.S0);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x18, 0x0);
                    m.WriteU32(c.SP + 0x1C, 0x0);
                    c.RA = 0x801144CC;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xC;
                    c.A3 = 0x0;
                    c.V0 = 0xD;
                    m.WriteU32(c.SP + 0x18, c.V0);
                    c.V0 = 0xFFFFFFB5;
                    m.WriteU32(c.SP + 0x10, 0x0);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x1C, c.V0);
                    m.WriteU32(c.SP + 0x20, 0x0);
                    CommitEntry(c, m);
                    break;
                // Requires state 5. Otherwise it matches the 0x80114320 case exactly, including
                // the literal 4 at SP+0x10.
                case 0x801144FC:
                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V0 = c.S3 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 += c.A0;
                    c.V1 = m.ReadU32(c.V0 + 0x30);
                    c.V0 = 0x5;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x80114540;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x5;
                    c.RA = 0x80114554;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xF;
                    c.RA = 0x80114564;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x2;
                    c.RA = 0x80114574;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x1;
                    c.RA = 0x80114584;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x1E;
                    c.RA = 0x80114594;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xFF;
                    c.A3 = 0xEC;
                    c.V0 = 0x4;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x18, 0x0);
                    m.WriteU32(c.SP + 0x1C, 0x0);
                    c.RA = 0x801145BC;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xC;
                    c.A3 = 0x0;
                    c.V0 = 0xD;
                    m.WriteU32(c.SP + 0x18, c.V0);
                    c.V0 = 0xFFFFFFB5;
                    m.WriteU32(c.SP + 0x10, 0x0);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x1C, c.V0);
                    m.WriteU32(c.SP + 0x20, 0x0);
                    CommitEntry(c, m);
                    break;
                // Requires state 4. func_80064638 gets 2 and func_80064688 gets 0xA. The commit
                // writes all six stack words itself, and CommitLongEntry then adds a func_80064878
                // call with A2=0xA.
                case 0x801145EC:
                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V0 = c.S3 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 += c.A0;
                    c.S0 = m.ReadU32(c.V0 + 0x30);
                    c.V0 = 0x4;
                    if (c.S0 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x80114630;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x5;
                    c.RA = 0x80114644;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xF;
                    c.RA = 0x80114654;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x2;
                    c.RA = 0x80114664;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x2;
                    c.RA = 0x80114674;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xA;
                    c.RA = 0x80114684;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xFF;
                    c.A3 = 0xEC;
                    m.WriteU32(c.SP + 0x10, c.S0);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x18, 0x0);
                    m.WriteU32(c.SP + 0x1C, 0x0);
                    c.RA = 0x801146A8;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xC;
                    // A3 and the first stack word both get 0xFFFFFFCE, which is -50 as a signed
                    // value. SP+0x1C and SP+0x20 both get 0x32 (50).
                    c.A3 = 0xFFFFFFCE;
                    c.V0 = c.A3;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.V0 = 0xD;
                    m.WriteU32(c.SP + 0x18, c.V0);
                    c.V0 = 0x32;
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x1C, c.V0);
                    m.WriteU32(c.SP + 0x20, c.V0);
                    m.WriteU32(c.SP + 0x24, 0x0);
                    CommitLongEntry(c, m);
                    break;
                // Requires state 4. This case differs from the 0x80114738 case only in the first
                // A2 value, which is 5 here. The rest of the chain runs in ConfigureLongEntry,
                // which relies on S0 still holding 4 and on S2 and S3 set just above.
                case 0x801146E0:
                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V0 = c.S3 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 += c.A0;
                    c.S0 = m.ReadU32(c.V0 + 0x30);
                    c.V0 = 0x4;
                    if (c.S0 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x80114724;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x5;
                    // A0, A1 and A2 are already loaded for func_80064538, which is the first call
                    // ConfigureLongEntry makes.
                    ConfigureLongEntry(c, m);
                    break;
                // Same as the 0x801146E0 case, but passes A2=6 to func_80064538.
                case 0x80114738:
                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V0 = c.S3 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 += c.A0;
                    c.S0 = m.ReadU32(c.V0 + 0x30);
                    c.V0 = 0x4;
                    if (c.S0 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x8011477C;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x6;
                    ConfigureLongEntry(c, m);
                    break;
                // Requires state 2. The chain follows the long entries but passes A2=7 to
                // func_80064538 and 0xF to func_80064688. SP+0x20 gets 0x19 where
                // ConfigureLongEntry writes 0x32, and func_80064878 gets 0x28 instead of 0xA.
                case 0x80114850:
                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V0 = c.S3 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 += c.A0;
                    c.V1 = m.ReadU32(c.V0 + 0x30);
                    c.V0 = 0x2;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x80114894;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x7;
                    c.RA = 0x801148A8;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xF;
                    c.RA = 0x801148B8;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x2;
                    c.RA = 0x801148C8;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x1;
                    c.RA = 0x801148D8;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xF;
                    c.RA = 0x801148E8;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xFF;
                    c.A3 = 0xEC;
                    c.V0 = 0x4;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x18, 0x0);
                    m.WriteU32(c.SP + 0x1C, 0x0);
                    c.RA = 0x80114910;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xC;
                    c.A3 = 0xFFFFFFCE;
                    c.V0 = c.A3;
                    // V1 holds 0x19 for three stack words (0x14, 0x20, 0x24), while V0 is reused
                    // for each of the other values in turn.
                    c.V1 = 0x19;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.V0 = 0xD;
                    m.WriteU32(c.SP + 0x18, c.V0);
                    c.V0 = 0x32;
                    m.WriteU32(c.SP + 0x14, c.V1);
                    m.WriteU32(c.SP + 0x1C, c.V0);
                    m.WriteU32(c.SP + 0x20, c.V1);
                    m.WriteU32(c.SP + 0x24, c.V1);
                    c.RA = 0x8011494C;
                    func_80064764(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x28;
                    c.RA = 0x8011495C;
                    func_80064878(c, m);
                    break;
                // Accepts state 8 or state 0x13. A state of 8 goes straight to the shared body,
                // while any value other than 0x13 on the second test leaves the switch. V0 is set
                // to 0x13 on both paths, but the body replaces it with the func_80064470 result
                // before reading it.
                case 0x80114964:
                    c.A0 = 0x800B0000;
                    c.A0 -= 0x2CD0;
                    c.V0 = c.S3 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 += c.A0;
                    c.V1 = m.ReadU32(c.V0 + 0x30);
                    c.V0 = 0x8;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 0x13;
                    }
                    else
                    {
                        c.V0 = 0x13;
                        if (c.V1 != c.V0) break;
                    }
                    // This case builds two entries in a row, each with its own func_80064470
                    // result in S2.
                    c.A0 = c.S3;
                    c.RA = 0x801149B0;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x7;
                    c.RA = 0x801149C4;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x14;
                    c.RA = 0x801149D4;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x3;
                    c.RA = 0x801149E4;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x2;
                    c.RA = 0x801149F4;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x1E;
                    c.RA = 0x80114A04;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xFF;
                    c.A3 = 0xEC;
                    // S1=4 is kept for both func_800646D8 calls. As a callee-saved register it
                    // survives the calls between them.
                    c.S1 = 0x4;
                    m.WriteU32(c.SP + 0x10, c.S1);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x18, 0x0);
                    m.WriteU32(c.SP + 0x1C, 0x0);
                    c.RA = 0x80114A2C;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x2;
                    c.A3 = 0x0;
                    c.V0 = 0x3;
                    // S0=0x32 feeds SP+0x20 of both func_80064764 calls in the same way. The first
                    // entry commits directly, with A2=2 and 3 at SP+0x18.
                    c.S0 = 0x32;
                    m.WriteU32(c.SP + 0x10, 0x0);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x18, c.V0);
                    m.WriteU32(c.SP + 0x1C, 0x0);
                    m.WriteU32(c.SP + 0x20, c.S0);
                    m.WriteU32(c.SP + 0x24, 0x0);
                    c.RA = 0x80114A60;
                    func_80064764(c, m);
                    // For the second entry a fresh func_80064470 call replaces S2, and the chain
                    // repeats with the same arguments.
                    c.A0 = c.S3;
                    c.RA = 0x80114A68;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x7;
                    c.RA = 0x80114A7C;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x14;
                    c.RA = 0x80114A8C;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x3;
                    c.RA = 0x80114A9C;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x2;
                    c.RA = 0x80114AAC;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x1E;
                    c.RA = 0x80114ABC;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0xFF;
                    c.A3 = 0xEC;
                    m.WriteU32(c.SP + 0x10, c.S1);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x18, 0x0);
                    m.WriteU32(c.SP + 0x1C, 0x0);
                    c.RA = 0x80114AE0;
                    func_800646D8(c, m);
                    // The second commit differs from the first only in A2=5 and the value 6 at
                    // SP+0x18. CommitEntry adds the zero at SP+0x24.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x5;
                    c.A3 = 0x0;
                    c.V0 = 0x6;
                    m.WriteU32(c.SP + 0x10, 0x0);
                    m.WriteU32(c.SP + 0x14, 0x0);
                    m.WriteU32(c.SP + 0x18, c.V0);
                    m.WriteU32(c.SP + 0x1C, 0x0);
                    m.WriteU32(c.SP + 0x20, c.S0);
                    CommitEntry(c, m);
                    break;
                // Table words pointing here get the same handling as out-of-range codes.
                case 0x80114B18:
                    HandleFlaggedEntry(c, m);
                    break;
                // A table word that matches no case is passed to Dispatcher.Call as the target.
                // The method then returns at once, so on this path the register restore and SP
                // release below are skipped.
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        // Every case that breaks reaches this epilogue, including those whose state check failed.
        // It restores the registers saved in the prologue and frees the frame.
        c.RA = m.ReadU32(c.SP + 0x38);
        c.S3 = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP += 0x40;

        // This is the rest of the long-entry chain for the 0x801146E0 and 0x80114738 cases. It
        // expects S2 from func_80064470, S3 as the slot, S0 as the state value 4 (written to
        // SP+0x10), and A0–A2 already set for func_80064538. The local functions leave SP alone,
        // so their stack writes land in func_801142A4's frame.
        static void ConfigureLongEntry(CpuContext c, IMemory m)
        {
            c.RA = 0x80114794;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xF;
            c.RA = 0x801147A4;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2;
            c.RA = 0x801147B4;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2;
            c.RA = 0x801147C4;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xA;
            c.RA = 0x801147D4;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFF;
            c.A3 = 0xEC;
            m.WriteU32(c.SP + 0x10, c.S0);
            m.WriteU32(c.SP + 0x14, 0x0);
            m.WriteU32(c.SP + 0x18, 0x0);
            m.WriteU32(c.SP + 0x1C, 0x0);
            c.RA = 0x801147F8;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xC;
            c.A3 = 0xFFFFFFCE;
            c.V0 = c.A3;
            c.V1 = 0x19;
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = 0xD;
            m.WriteU32(c.SP + 0x18, c.V0);
            c.V0 = 0x32;
            m.WriteU32(c.SP + 0x14, c.V1);
            m.WriteU32(c.SP + 0x1C, c.V0);
            m.WriteU32(c.SP + 0x20, c.V0);
            m.WriteU32(c.SP + 0x24, c.V1);
            CommitLongEntry(c, m);
        }

        // Makes the final two calls of every long entry: func_80064764 with the stack words the
        // caller wrote at SP+0x10..0x24, then func_80064878 with A2=0xA. A0 and A1 are reloaded
        // from S2 and S3 because argument registers are not preserved across calls under the MIPS
        // convention.
        static void CommitLongEntry(CpuContext c, IMemory m)
        {
            c.RA = 0x80114838;
            func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xA;
            c.RA = 0x80114848;
            func_80064878(c, m);
        }

        // Finishes a short entry. Callers write SP+0x10..0x20, and this adds the zero at SP+0x24
        // so that func_80064764 sees all six stack words set.
        static void CommitEntry(CpuContext c, IMemory m)
        {
            m.WriteU32(c.SP + 0x24, 0x0);
            c.RA = 0x80114B10;
            func_80064764(c, m);
        }

        // Recomputes the record address from S3 because callers arrive with V0, V1 and A0
        // overwritten. The halfword at offset 0x406 is sign-extended, so a negative value becomes
        // a large unsigned number that never equals 0x1A. Only 0x1A leads to func_800644F0, with
        // the slot in A0.
        static void HandleFlaggedEntry(CpuContext c, IMemory m)
        {
            c.A0 = 0x800B0000;
            c.A0 -= 0x2CD0;
            c.V0 = c.S3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 -= c.V0;
            c.V1 = c.V1 << 2;
            c.V1 -= c.V0;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.V0 = c.V0 << 2;
            c.V0 += c.A0;
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406);
            c.V0 = 0x1A;
            if (c.V1 == c.V0)
            {
                c.A0 = c.S3;
                c.RA = 0x80114B5C;
                func_800644F0(c, m);
            }
        }
    }

    /// <summary>
    /// Same body as the 0x80114320 case of func_801142A4, including CommitEntry's zero at SP+0x24.
    /// It allocates no frame and saves nothing, yet it restores registers from SP+0x28..0x38 and
    /// adds 0x40 to SP. It must therefore run with func_801142A4's frame in place and S3 holding
    /// the slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80114320(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80114320);
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 += c.A0;
        // State 3 is required; any other value runs only the epilogue.
        c.V1 = m.ReadU32(c.V0 + 0x30);
        c.V0 = 0x3;
        if (c.V1 == c.V0)
        {
            c.A0 = c.S3;
            c.RA = 0x80114364;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x5;
            c.RA = 0x80114378;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xF;
            c.RA = 0x80114388;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2;
            c.RA = 0x80114398;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1;
            c.RA = 0x801143A8;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1E;
            c.RA = 0x801143B8;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFF;
            c.A3 = 0xEC;
            c.V0 = 0x4;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, 0x0);
            m.WriteU32(c.SP + 0x18, 0x0);
            m.WriteU32(c.SP + 0x1C, 0x0);
            c.RA = 0x801143E0;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xC;
            c.A3 = 0x0;
            c.V0 = 0xD;
            m.WriteU32(c.SP + 0x18, c.V0);
            c.V0 = 0xFFFFFFB5;
            m.WriteU32(c.SP + 0x10, 0x0);
            m.WriteU32(c.SP + 0x14, 0x0);
            m.WriteU32(c.SP + 0x1C, c.V0);
            m.WriteU32(c.SP + 0x20, 0x0);
            // Does what CommitEntry does, written out in place.
            m.WriteU32(c.SP + 0x24, 0x0);
            c.RA = 0x80114B10;
            func_80064764(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x38);
        c.S3 = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP += 0x40;
    }

    /// <summary>
    /// Counterpart of the 0x80114410 case: it requires state 4, passes A2=6 to func_80064538, and
    /// writes S0 (4) to SP+0x10. The same frame precondition as call_80114320 applies.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80114410(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80114410);
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 += c.A0;
        // S0 is used so that the state value is still 4 when it is stored at SP+0x10 after five
        // calls.
        c.S0 = m.ReadU32(c.V0 + 0x30);
        c.V0 = 0x4;
        if (c.S0 == c.V0)
        {
            c.A0 = c.S3;
            c.RA = 0x80114454;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x6;
            c.RA = 0x80114468;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xF;
            c.RA = 0x80114478;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x2;
            c.RA = 0x80114488;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1;
            c.RA = 0x80114498;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0x1E;
            c.RA = 0x801144A8;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xFF;
            c.A3 = 0xEC;
            m.WriteU32(c.SP + 0x10, c.S0);
            m.WriteU32(c.SP + 0x14, 0x0);
            m.WriteU32(c.SP + 0x18, 0x0);
            m.WriteU32(c.SP + 0x1C, 0x0);
            c.RA = 0x801144CC;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 0xC;
            c.A3 = 0x0;
            c.V0 = 0xD;
            m.WriteU32(c.SP + 0x18, c.V0);
            c.V0 = 0xFFFFFFB5;
            m.WriteU32(c.SP + 0x10, 0x0);
            m.WriteU32(c.SP + 0x14, 0x0);
            m.WriteU32(c.SP + 0x1C, c.V0);
            m.WriteU32(c.SP + 0x20, 0x0);
            m.WriteU32(c.SP + 0x24, 0x0);
            c.RA = 0x80114B10;
            func_80064764(c, m);
        }
        // Restores what func_801142A4's prologue saved and releases its 0x40-byte frame.
        c.RA = m.ReadU32(c.SP + 0x38);
        c.S3 = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP += 0x40;
    }
}
