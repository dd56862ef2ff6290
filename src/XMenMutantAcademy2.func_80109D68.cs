/*
 * Looks up a 1620-byte record for the slot number passed in A0 and, based on two words in that
 * record, calls a fixed chain of helpers once or twice for that slot. The record is at 0x800AD330
 * + 1620 * (slot+1). The word at +0x34 selects a case, and the word at +0x30 must equal that
 * case's expected value, otherwise nothing is called. A matching case calls func_80064470 with the
 * slot and keeps its V0 result in S2. It then calls func_80064538, func_80064588, func_800645E8,
 * func_80064638, func_80064688, func_800646D8 and func_80064764 in that order, passing S2 and the
 * slot plus case-specific constants. An identifier that matches no case instead tests the signed
 * halfword at +0x406 and calls func_800644F0 when it equals 8.
 */
namespace Recompiled
{
    using global::RecompOne.Runtime.Context;
    using global::RecompOne.Runtime.Memory;
    using global::RecompOne.Runtime.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::System;

    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes the slot number in A0 and uses a 0x40-byte frame. SP+0x10..0x24 are the six
        /// outgoing stack-argument words for callees with more than four arguments, and
        /// SP+0x28..0x38 hold the saved S0, S1, S2, S3 and RA, so argument stores never overlap
        /// saved registers. S registers are callee-saved under the MIPS O32 convention. That is why
        /// the slot and the func_80064470 result live in S3 and S2 across all nested calls, and why
        /// all of them are reloaded before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// MIPS function header:
        /// 80109D68 func_80109D68
        /// </summary>
        public static void func_80109D68(CpuContext c, IMemory m)
        {
            // Passes this function's address to the runtime's CallRing diagnostics before any
            // register or memory of the emulated CPU is changed.
            CallRing.Enter(0x80109D68u);
            // Allocates the 64-byte frame. Every SP-relative offset below, including the epilogue
            // reloads, depends on this size, so it must stay paired with the +0x40 at the end.
            c.SP = c.SP - 0x00000040u;
            // S3 is stored before anything else because the next line overwrites it with the slot
            // argument. The other saves can come later since those registers are not touched
            // before their stores.
            m.WriteU32(c.SP + 0x00000034u, c.S3);
            // From here S3 is the slot number for the whole call. Every helper receives it again
            // in A0 or A1, and it survives nested calls because callees must preserve S registers.
            c.S3 = c.A0;
            // Builds the table base 0x800B0000 - 0x2CD0 = 0x800AD330 in A0. A0 can be reused
            // because its argument was already copied to S3.
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x00002CD0u;
            // The next eight lines compute (slot+1) * 1620 with shifts and subtractions. With v =
            // slot+1 the steps are 8v-v = 7v, 28v, 28v-v = 27v, 432v, 432v-27v = 405v, then 405v*4
            // = 1620v. Arithmetic is unsigned 32-bit and wraps, so slot 0xFFFFFFFF gives v = 0 and
            // the base itself.
            c.V1 = c.S3 + 0x00000001u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            // V1 now points at the slot's record, with slot 0 one stride (0x654) past the base at
            // 0x800AD984. Example: slot 2 gives 3 * 1620 = 4860 = 0x12FC, so V1 = 0x800AD330 +
            // 0x12FC = 0x800AE62C.
            c.V1 = c.V1 + c.A0;
            // The remaining register saves follow the address math. Their position does not matter
            // because RA, S2, S1 and S0 are not read or changed before these stores.
            m.WriteU32(c.SP + 0x00000038u, c.RA);
            m.WriteU32(c.SP + 0x00000030u, c.S2);
            m.WriteU32(c.SP + 0x0000002Cu, c.S1);
            m.WriteU32(c.SP + 0x00000028u, c.S0);
            // The word at record+0x34 is the identifier that picks the case. V1 must still hold
            // the record address here because each case reads its state word relative to it.
            c.A0 = m.ReadU32(c.V1 + 0x00000034u);
            // Set to true only by a case whose state check passed after it has staged every
            // argument but the last stack word for the final func_80064764 call. The tail after
            // the switch then makes that call.
            bool callFinish = false;
            switch (c.A0)
            {
                // Identifier 0x1C7 continues only when the state word at +0x30 is 2. Any other
                // value leaves the switch with callFinish false, so nothing is called and the
                // default branch's halfword test is not run either.
                case 0x000001C7u:
                    // After this load V1 holds the state word, not the record address. Nothing
                    // later in the case reads the record again.
                    c.V1 = m.ReadU32(c.V1 + 0x00000030u);
                    c.V0 = 0x00000002u;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    // Each RA assignment before a call sets the return address the callee sees.
                    // The value is replaced by the next call and finally reloaded from SP+0x38 in
                    // the epilogue.
                    c.RA = 0x80109E6Cu;
                    // func_80064470 gets the slot in A0. Its V0 result is moved to S2 so the same
                    // value can be handed as A0 to every following call in the round, since S2 is
                    // preserved across calls.
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000006u;
                    c.RA = 0x80109E80u;
                    // Each single-value call takes S2 in A0, the slot in A1 and one constant in
                    // A2. For 0x1C7 the constants are 6, 0xF, 2, 2 and 0x1E for func_80064538,
                    // func_80064588, func_800645E8, func_80064638 and func_80064688.
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Fu;
                    c.RA = 0x80109E90u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x80109EA0u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x80109EB0u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000001Eu;
                    c.RA = 0x80109EC0u;
                    func_80064688(c, m);
                    // func_800646D8 gets four register arguments (S2, slot, 0x2F, 0x61) plus four
                    // stack words at SP+0x10..0x1C (0xB1, 0, 0, 0). Stack arguments start at
                    // SP+0x10 because the first 16 bytes are the home area for A0–A3 under this
                    // convention.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    c.V0 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.V0);
                    // The zero words are written explicitly because this argument area is shared
                    // by every call in the function and may still hold earlier arguments.
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x80109EE8u;
                    func_800646D8(c, m);
                    // Stages the final func_80064764 call with A2 = 0xC and A3 = 0. Its six stack
                    // words at SP+0x10..0x24 will be 0, 0, 0xD, -100, 0, 0.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Cu;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x0000000Du;
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    // 0xFFFFFF9C is -100 as a signed 32-bit value. V0 is reloaded with it only
                    // after the 0xD above has been stored, so the two stores must keep this order.
                    c.V0 = 0xFFFFFF9Cu;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, c.V0);
                    m.WriteU32(c.SP + 0x00000020u, 0x00000000u);
                    // The sixth stack word at SP+0x24 and the func_80064764 call itself come from
                    // the shared tail after the switch.
                    callFinish = true;
                    break;
                // Identifier 0x1C9 requires state 1. It differs from 0x1C7 only in its five
                // single-value constants (5, 0xA, 1, 0, 0x1E); the func_800646D8 and final-call
                // arguments are the same.
                case 0x000001C9u:
                    c.A0 = 0x800B0000u;
                    c.V1 = m.ReadU32(c.V1 + 0x00000030u);
                    c.V0 = 0x00000001u;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x80109F2Cu;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000005u;
                    c.RA = 0x80109F40u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x80109F50u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000001u;
                    c.RA = 0x80109F60u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x80109F70u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000001Eu;
                    c.RA = 0x80109F80u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    c.V0 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.V0);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x80109FA8u;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Cu;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x0000000Du;
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    c.V0 = 0xFFFFFF9Cu;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, c.V0);
                    m.WriteU32(c.SP + 0x00000020u, 0x00000000u);
                    callFinish = true;
                    break;
                // Identifier 0x1CB, state 2, runs the whole chain twice. Both rounds pass 0x1F,
                // 0xA, 3, 0 and 0xA to the single-value calls and differ only in their
                // func_80064764 arguments.
                case 0x000001CBu:
                    c.V1 = m.ReadU32(c.V1 + 0x00000030u);
                    c.V0 = 0x00000002u;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x80109FECu;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000001Fu;
                    c.RA = 0x8010A000u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A010u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000003u;
                    c.RA = 0x8010A020u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x8010A030u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A040u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    // 0xB1 goes into S1 rather than V0 so the second round's func_800646D8 call
                    // can store it again after func_80064764 and func_80064470 have run, since
                    // both calls preserve S1.
                    c.S1 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.S1);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A068u;
                    func_800646D8(c, m);
                    // First-round func_80064764 gets A2 = 2 and A3 = 0, with stack words 0, 0, 3,
                    // 0, 0x32, 0. S0 keeps 0x32 for the second round's SP+0x20 store.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000003u;
                    c.S0 = 0x00000032u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, c.S0);
                    // This round writes SP+0x24 itself because it calls func_80064764 directly,
                    // not through the shared tail.
                    m.WriteU32(c.SP + 0x00000024u, 0x00000000u);
                    c.RA = 0x8010A09Cu;
                    func_80064764(c, m);
                    c.A0 = c.S3;
                    c.RA = 0x8010A0A4u;
                    // Calls func_80064470 again for the same slot and replaces S2 with the new
                    // result. All second-round calls therefore use this second value, not the
                    // first.
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000001Fu;
                    c.RA = 0x8010A0B8u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A0C8u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000003u;
                    c.RA = 0x8010A0D8u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x8010A0E8u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A0F8u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    m.WriteU32(c.SP + 0x00000010u, c.S1);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A11Cu;
                    func_800646D8(c, m);
                    // Second-round final call: A2 = 5, A3 = 0, with stack words 0, 0, 6, 0, 0x32.
                    // The tail writes SP+0x24 = 0 and makes the call.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000005u;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000006u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, c.S0);
                    callFinish = true;
                    break;
                // Identifier 0x1FE requires state 4 and runs two rounds passing 8, 0xA, 2, 2 and 8
                // to the single-value calls. Its func_80064764 arguments follow case 0x1CB: 2 with
                // 3 and 0x32, then 5 with 6 and 0x32.
                case 0x000001FEu:
                    c.A0 = 0x800B0000u;
                    c.V1 = m.ReadU32(c.V1 + 0x00000030u);
                    c.V0 = 0x00000004u;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x8010A160u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000008u;
                    c.RA = 0x8010A174u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A184u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A194u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A1A4u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000008u;
                    c.RA = 0x8010A1B4u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    // S1 = 0xB1 and S0 = 0x32 are set once in the first round and stored again in
                    // the second, as in case 0x1CB.
                    c.S1 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.S1);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A1DCu;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000003u;
                    c.S0 = 0x00000032u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, c.S0);
                    m.WriteU32(c.SP + 0x00000024u, 0x00000000u);
                    c.RA = 0x8010A210u;
                    func_80064764(c, m);
                    // Second round: S2 gets a fresh func_80064470 result, and the constants repeat
                    // the first round until the final call.
                    c.A0 = c.S3;
                    c.RA = 0x8010A218u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000008u;
                    c.RA = 0x8010A22Cu;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A23Cu;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A24Cu;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A25Cu;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000008u;
                    c.RA = 0x8010A26Cu;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    m.WriteU32(c.SP + 0x00000010u, c.S1);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A290u;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000005u;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000006u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, c.S0);
                    callFinish = true;
                    break;
                // Identifier 0x524 has the same state requirement (4) and the same constants in
                // both rounds as 0x1FE, so the two identifiers produce identical call sequences.
                case 0x00000524u:
                    c.A0 = 0x800B0000u;
                    c.V1 = m.ReadU32(c.V1 + 0x00000030u);
                    c.V0 = 0x00000004u;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x8010A2D4u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000008u;
                    c.RA = 0x8010A2E8u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A2F8u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A308u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A318u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000008u;
                    c.RA = 0x8010A328u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    c.S1 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.S1);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A350u;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000003u;
                    c.S0 = 0x00000032u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, c.S0);
                    m.WriteU32(c.SP + 0x00000024u, 0x00000000u);
                    c.RA = 0x8010A384u;
                    func_80064764(c, m);
                    // Second round for 0x524 repeats the first round with a new S2, then ends with
                    // the 5/6/0x32 staging for the tail.
                    c.A0 = c.S3;
                    c.RA = 0x8010A38Cu;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000008u;
                    c.RA = 0x8010A3A0u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A3B0u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A3C0u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A3D0u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000008u;
                    c.RA = 0x8010A3E0u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    m.WriteU32(c.SP + 0x00000010u, c.S1);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A404u;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000005u;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000006u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, c.S0);
                    callFinish = true;
                    break;
                // Identifier 0x1FF, state 4, matches 0x1FE except that func_80064538 receives 6
                // instead of 8 in both rounds.
                case 0x000001FFu:
                    c.V1 = m.ReadU32(c.V1 + 0x00000030u);
                    c.V0 = 0x00000004u;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x8010A448u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000006u;
                    c.RA = 0x8010A45Cu;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A46Cu;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A47Cu;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A48Cu;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000008u;
                    c.RA = 0x8010A49Cu;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    c.S1 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.S1);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A4C4u;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000003u;
                    c.S0 = 0x00000032u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, c.S0);
                    m.WriteU32(c.SP + 0x00000024u, 0x00000000u);
                    c.RA = 0x8010A4F8u;
                    func_80064764(c, m);
                    // Second round for 0x1FF: a new func_80064470 result in S2, with the same
                    // constants as its first round.
                    c.A0 = c.S3;
                    c.RA = 0x8010A500u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000006u;
                    c.RA = 0x8010A514u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A524u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A534u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A544u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000008u;
                    c.RA = 0x8010A554u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    m.WriteU32(c.SP + 0x00000010u, c.S1);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A578u;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000005u;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000006u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, c.S0);
                    callFinish = true;
                    break;
                // Identifier 0x200, state 5, runs one round passing 7, 0xA, 2, 2 and 0 to the
                // single-value calls.
                case 0x00000200u:
                    c.V1 = m.ReadU32(c.V1 + 0x00000030u);
                    c.V0 = 0x00000005u;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x8010A5BCu;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000007u;
                    c.RA = 0x8010A5D0u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A5E0u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A5F0u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A600u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x8010A610u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    c.V0 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.V0);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A638u;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    // The final call for 0x200 takes A2 = 0xE, and every stack word, including the
                    // tail's SP+0x24, is zero. This differs from the 0xD and -100 pattern of the
                    // other single-round cases.
                    c.A2 = 0x0000000Eu;
                    c.A3 = 0x00000000u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, 0x00000000u);
                    callFinish = true;
                    break;
                // Identifier 0x209, state 5, runs one round passing 7, 0xA, 1, 2 and 0x32 to the
                // single-value calls. Its final call uses 0xC with 0xD and -100.
                case 0x00000209u:
                    c.A0 = 0x800B0000u;
                    c.V1 = m.ReadU32(c.V1 + 0x00000030u);
                    c.V0 = 0x00000005u;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x8010A670u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000007u;
                    c.RA = 0x8010A684u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A694u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000001u;
                    c.RA = 0x8010A6A4u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A6B4u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000032u;
                    c.RA = 0x8010A6C4u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    // A3 = 0x57 for func_800646D8 here; every other case passes 0x61.
                    c.A3 = 0x00000057u;
                    c.V0 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.V0);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A6ECu;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Cu;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x0000000Du;
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    c.V0 = 0xFFFFFF9Cu;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, c.V0);
                    m.WriteU32(c.SP + 0x00000020u, 0x00000000u);
                    callFinish = true;
                    break;
                // Identifier 0x20A, state 2, runs one round passing 7, 0xA, 1, 0 and 0xA. Its
                // func_800646D8 and final func_80064764 arguments match case 0x1C7.
                case 0x0000020Au:
                    c.V1 = m.ReadU32(c.V1 + 0x00000030u);
                    c.V0 = 0x00000002u;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x8010A730u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000007u;
                    c.RA = 0x8010A744u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A754u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000001u;
                    c.RA = 0x8010A764u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x8010A774u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A784u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    c.V0 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.V0);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A7ACu;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Cu;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x0000000Du;
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    c.V0 = 0xFFFFFF9Cu;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, c.V0);
                    m.WriteU32(c.SP + 0x00000020u, 0x00000000u);
                    callFinish = true;
                    break;
                // Identifier 0x20F, state 8, runs two rounds passing 7, 0xA, 1, 0 and 0xA. Its
                // func_80064764 calls follow the 2/3 then 5/6 pattern, but with 0x96 at SP+0x20
                // instead of 0x32.
                case 0x0000020Fu:
                    c.V1 = m.ReadU32(c.V1 + 0x00000030u);
                    c.V0 = 0x00000008u;
                    if (c.V1 != c.V0) break;
                    c.A0 = c.S3;
                    c.RA = 0x8010A7F0u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000007u;
                    c.RA = 0x8010A804u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A814u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000001u;
                    c.RA = 0x8010A824u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x8010A834u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A844u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    c.S1 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.S1);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A86Cu;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000003u;
                    // S0 = 0x96 (150) is kept across the second round's calls and stored again at
                    // SP+0x20 for the last func_80064764.
                    c.S0 = 0x00000096u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, c.S0);
                    m.WriteU32(c.SP + 0x00000024u, 0x00000000u);
                    c.RA = 0x8010A8A0u;
                    func_80064764(c, m);
                    // Second round for 0x20F: S2 is replaced by a new func_80064470 result before
                    // the same constants are passed again.
                    c.A0 = c.S3;
                    c.RA = 0x8010A8A8u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000007u;
                    c.RA = 0x8010A8BCu;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A8CCu;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000001u;
                    c.RA = 0x8010A8DCu;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x8010A8ECu;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.RA = 0x8010A8FCu;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    m.WriteU32(c.SP + 0x00000010u, c.S1);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A920u;
                    func_800646D8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000005u;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000006u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, c.S0);
                    callFinish = true;
                    break;
                // Identifier 0x1FD needs the state word to be zero. It runs two rounds passing
                // 0x14, 0x19, 2, 0 and 0 to the single-value calls.
                case 0x000001FDu:
                    c.V0 = m.ReadU32(c.V1 + 0x00000030u);
                    // The state word is loaded into V0 and compared with zero directly, so any
                    // nonzero state leaves the switch with nothing called.
                    if (c.V0 != 0x00000000u) break;
                    c.A0 = c.S3;
                    c.RA = 0x8010A964u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000014u;
                    c.RA = 0x8010A978u;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000019u;
                    c.RA = 0x8010A988u;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010A998u;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x8010A9A8u;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x8010A9B8u;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    // Here S0 carries 0xB1 into the second round's func_800646D8 call. This case
                    // needs no S0 value for its func_80064764 calls, whose nonzero stack words are
                    // loaded into V0 each time.
                    c.S0 = 0x000000B1u;
                    m.WriteU32(c.SP + 0x00000010u, c.S0);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010A9E0u;
                    func_800646D8(c, m);
                    // First func_80064764 for 0x1FD: A2 = 0xD and A3 = 0, with stack words 0, 0,
                    // 0xC, 0, 0, 0.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Du;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x0000000Cu;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000024u, 0x00000000u);
                    c.RA = 0x8010AA10u;
                    func_80064764(c, m);
                    // Second round for 0x1FD: a new func_80064470 result in S2 and the same five
                    // single-value constants as the first round.
                    c.A0 = c.S3;
                    c.RA = 0x8010AA18u;
                    func_80064470(c, m);
                    c.S2 = c.V0;
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000014u;
                    c.RA = 0x8010AA2Cu;
                    func_80064538(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000019u;
                    c.RA = 0x8010AA3Cu;
                    func_80064588(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000002u;
                    c.RA = 0x8010AA4Cu;
                    func_800645E8(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x8010AA5Cu;
                    func_80064638(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x00000000u;
                    c.RA = 0x8010AA6Cu;
                    func_80064688(c, m);
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000002Fu;
                    c.A3 = 0x00000061u;
                    m.WriteU32(c.SP + 0x00000010u, c.S0);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, 0x00000000u);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    c.RA = 0x8010AA90u;
                    func_800646D8(c, m);
                    // Second func_80064764 for 0x1FD: A2 = 0xA with 9 at SP+0x18 and zeros
                    // elsewhere. SP+0x24 and the call come from the tail.
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = 0x0000000Au;
                    c.A3 = 0x00000000u;
                    c.V0 = 0x00000009u;
                    m.WriteU32(c.SP + 0x00000010u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000014u, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000018u, c.V0);
                    m.WriteU32(c.SP + 0x0000001Cu, 0x00000000u);
                    m.WriteU32(c.SP + 0x00000020u, 0x00000000u);
                    callFinish = true;
                    break;
                // Reached only when the identifier matches none of the eleven cases above. A known
                // identifier with the wrong state breaks out earlier and never gets here.
                default:
                    // Computes base + 1620 * (slot+1) into V0 with the same shift-and-subtract
                    // steps as the prologue, e.g. slot 0 gives 0x800AD984.
                    c.A0 = 0x800B0000u;
                    c.A0 = c.A0 - 0x00002CD0u;
                    c.V0 = c.S3 + 0x00000001u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A0;
                    // Reads the halfword at record+0x406 and sign-extends it, so 0xFFFF becomes
                    // 0xFFFFFFFF. Only a stored halfword of exactly 0x0008 equals 8 and leads to
                    // the call.
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x00000406u);
                    c.V0 = 0x00000008u;
                    if (c.V1 == c.V0)
                    {
                        c.A0 = c.S3;
                        c.RA = 0x8010AB04u;
                        // func_800644F0 receives only the slot in A0. callFinish stays false on
                        // this path, so no func_80064764 call follows.
                        func_800644F0(c, m);
                    }
                    break;
            }
            // Shared tail for every case whose state check passed. A0–A3 and SP+0x10..0x20 were
            // staged by the case, and only the sixth stack word at SP+0x24, zero in all of them,
            // is written here.
            if (callFinish)
            {
                m.WriteU32(c.SP + 0x00000024u, 0x00000000u);
                c.RA = 0x8010AAC0u;
                func_80064764(c, m);
            }
            // Reloads RA and S0–S3 from the slots stored on entry, so the caller gets its own
            // registers back even though the cases overwrote S2, S3 and often S0 or S1. SP is
            // released last because these reads are SP-relative.
            c.RA = m.ReadU32(c.SP + 0x00000038u);
            c.S3 = m.ReadU32(c.SP + 0x00000034u);
            c.S2 = m.ReadU32(c.SP + 0x00000030u);
            c.S1 = m.ReadU32(c.SP + 0x0000002Cu);
            c.S0 = m.ReadU32(c.SP + 0x00000028u);
            c.SP = c.SP + 0x00000040u;
        }
    }
}
