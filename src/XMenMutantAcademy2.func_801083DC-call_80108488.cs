/*
 * Fills one 64-byte slot in a table at 0x800AF2E8, working on MIPS-style registers held in
 * CpuContext and on memory reached through IMemory. func_801083DC gets a slot index from
 * func_80043984 and stops early if it is -1. Otherwise a selector picks values for the slot's
 * halfwords at +0x20/+0x22 and a word for +0x38. It then fills the rest of the slot from the
 * helper calls and from a record chosen by A1, and hands the slot to func_8006D400. call_80108464
 * and call_80108488 each repeat one selector branch through to the end, and depend on
 * func_801083DC's frame and saved registers already being in place.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Arguments: A0 goes to func_80013E14, A1 is a record index, A2 is passed on (plus one) to
    /// func_80010D3C, and A3 is the selector. All of S0 through S7 and RA are saved in a 128-byte
    /// frame and restored at l_epilogue.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801083DC(CpuContext c, IMemory m) {
    CallRing.Enter(0x801083dcu); c.SP = c.SP - 128u;
    m.WriteU32(c.SP + 88u, c.S0);
    c.S0 = c.A0;
    m.WriteU32(c.SP + 108u, c.S5);
    c.S5 = c.A1;
    m.WriteU32(c.SP + 116u, c.S7);
    c.S7 = c.A2;
    m.WriteU32(c.SP + 92u, c.S1);
    c.S1 = c.A3;
    m.WriteU32(c.SP + 112u, c.S6);
    // S6 marks the three branches that also write +0x22. While it is 0, the
    // func_80108910/func_80108AA0 pair runs near the end.
    c.S6 = 0u;
    m.WriteU32(c.SP + 120u, c.RA);
    m.WriteU32(c.SP + 104u, c.S4);
    m.WriteU32(c.SP + 100u, c.S3);
    m.WriteU32(c.SP + 96u, c.S2);
    c.RA = 0x8010841cu;
    func_80043984(c,m);
    c.V1 = 0x800b0000u;
    c.S2 = c.V0;
    c.V0 = 0xffffffffu;
    // A result of -1 is still stored in the global word at 0x800AB1A8 before returning, so later
    // readers see -1 there instead of a stale slot index.
    if (c.S2 != c.V0) { goto l_8010846c; }
    m.WriteU32(c.V1 - 0x4e58u, c.S2);
    goto l_epilogue;
    l_8010846c:
    m.WriteU32(c.V1 - 0x4e58u, c.S2);
    c.A0 = c.S0;
    c.A1 = c.S2;
    c.RA = 0x8010843cu;
    func_80013E14(c,m);
    // A3 is compared unsigned, so any negative selector also counts as 6 or more and goes to
    // l_default (writes 0x28, leaves S6 at 0, takes the l_tail pointer).
    c.V0 = (c.S1 < 6u) ? 1u : 0u;
    if (c.V0 == 0) { c.V0 = 0x80110000u; goto l_default; }
    c.V0 = 0x80110000u;
    // Jump table at 0x8010B688, one 4-byte entry per selector. For example, A3 = 3 reads the word
    // at 0x8010B694.
    c.V0 = c.V0 - 0x4978u;
    c.V1 = c.S1 << 2;
    c.V1 = c.V1 + c.V0;
    c.V0 = m.ReadU32(c.V1 + 0x0u);
    switch (c.V0)
    {
        case 0x80108464u: goto l_80108464;
        case 0x80108488u: goto l_80108488;
        case 0x801084acu: goto l_801084ac;
        case 0x801084d0u: goto l_801084d0;
        case 0x801084f8u: goto l_801084f8;
        case 0x80108520u: goto l_80108520;
        default: break;
    }
    // A table word that matches none of the six labels is passed to Dispatcher.Call, and this
    // method returns at once without reaching l_epilogue.
    Dispatcher.Call(c, m, c.V0);
    return;
    l_80108464:
    c.V0 = 0x800b0000u;
    // Slot address is 0x800AF2E8 + S2 * 64. Every branch recomputes it into V1 because l_store
    // writes through V1.
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.V1 = c.V1 + c.V0;
    c.V0 = 0x96u;
    m.WriteU16(c.V1 + 0x20u, (ushort)(c.V0));
    // The first three branches store the pointer value 0x80108758 at +0x38. The S6 branches and
    // l_default instead store 0x801087F0 via l_tail.
    c.V0 = 0x80110000u;
    c.V0 = c.V0 - 0x78a8u;
    goto l_store;
    l_80108488:
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.V1 = c.V1 + c.V0;
    c.V0 = 0x87u;
    m.WriteU16(c.V1 + 0x20u, (ushort)(c.V0));
    c.V0 = 0x80110000u;
    c.V0 = c.V0 - 0x78a8u;
    goto l_store;
    l_801084ac:
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.V1 = c.V1 + c.V0;
    c.V0 = 0xb4u;
    m.WriteU16(c.V1 + 0x20u, (ushort)(c.V0));
    c.V0 = 0x80110000u;
    c.V0 = c.V0 - 0x78a8u;
    goto l_store;
    l_801084d0:
    c.S6 = 0x1u;
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.V1 = c.V1 + c.V0;
    c.V0 = 0x32u;
    m.WriteU16(c.V1 + 0x20u, (ushort)(c.V0));
    // The halfword at +0x22 receives the low 16 bits, 0xFFCE, which is -50 as a signed short. The
    // next two branches store -60 and -70 in the same way.
    c.V0 = 0xffffffceu;
    m.WriteU16(c.V1 + 0x22u, (ushort)(c.V0));
    goto l_tail;
    l_801084f8:
    c.S6 = 0x1u;
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.V1 = c.V1 + c.V0;
    c.V0 = 0x46u;
    m.WriteU16(c.V1 + 0x20u, (ushort)(c.V0));
    c.V0 = 0xffffffc4u;
    m.WriteU16(c.V1 + 0x22u, (ushort)(c.V0));
    goto l_tail;
    l_80108520:
    c.S6 = 0x1u;
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.V1 = c.V1 + c.V0;
    c.V0 = 0x5au;
    m.WriteU16(c.V1 + 0x20u, (ushort)(c.V0));
    c.V0 = 0xffffffbau;
    m.WriteU16(c.V1 + 0x22u, (ushort)(c.V0));
    goto l_tail;
    l_default:
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.V1 = c.V1 + c.V0;
    c.V0 = 0x28u;
    m.WriteU16(c.V1 + 0x20u, (ushort)(c.V0));
    l_tail:
    c.V0 = 0x80110000u;
    c.V0 = c.V0 - 0x7810u;
    l_store:
    m.WriteU32(c.V1 + 0x38u, c.V0);
    c.A0 = c.S7 + 0x1u;
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.S1 = c.V1 + c.V0;
    // S4 = v - (v >> 2) with v taken as a signed 16-bit value from +0x20. For v = 150 that is 150
    // - 37 = 113, and S3 below becomes 113 - 10 = 103.
    c.V0 = (uint)(m.ReadU16(c.S1 + 0x20u));
    c.A1 = 0;
    c.V0 = c.V0 << 16;
    c.V1 = (uint)((int)c.V0 >> 16);
    c.V0 = (uint)((int)c.V0 >> 18);
    c.S4 = c.V1 - c.V0;
    c.RA = 0x8010859cu;
    func_80010D3C(c,m);
    c.A0 = c.S1;
    c.A1 = 0x80u;
    c.A2 = c.A1;
    c.A3 = c.A1;
    // The result of func_80010D3C is kept at slot +0x2. The slot address is then passed to
    // func_8006D58C with 0x80 in A1, A2 and A3.
    m.WriteU16(c.S1 + 0x2u, (ushort)(c.V0));
    c.RA = 0x801085b4u;
    func_8006D58C(c,m);
    // Shift-and-subtract steps compute S5 * 1620: 7, 28, 27, 405 and finally 1620 times S5. This
    // gives A0 = 0x800AD984 + S5 * 1620.
    c.V0 = c.S5 << 3;
    c.V0 = c.V0 - c.S5;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.S5;
    c.A0 = c.V0 << 4;
    c.A0 = c.A0 - c.V0;
    c.A0 = c.A0 << 2;
    c.S0 = 0x800b0000u;
    c.S0 = c.S0 - 0x267cu;
    c.A0 = c.A0 + c.S0;
    // A1 points at a frame buffer starting at SP+24. The halfwords at SP+32, 34 and 36 are read
    // from it further down.
    c.A1 = c.SP + 24u;
    c.V0 = 0xffffffceu;
    c.V1 = 0x800d0000u;
    c.V1 = c.V1 + 0x61f0u;
    // SP+16 and SP+20 are the outgoing argument slots past A0–A3. Here they are 0 and 0xFFFFFFCE.
    m.WriteU32(c.SP + 20u, c.V0);
    // S5 * 80 indexes a table at 0x800D61F0, and the word at +0x38 of that entry becomes A2.
    c.V0 = c.S5 << 2;
    c.V0 = c.V0 + c.S5;
    c.V0 = c.V0 << 4;
    c.V0 = c.V0 + c.V1;
    m.WriteU32(c.SP + 16u, 0x0u);
    c.A2 = m.ReadU32(c.V0 + 0x38u);
    c.A3 = 0x0u;
    c.RA = 0x80108610u;
    func_8007FB10(c,m);
    c.V1 = c.S5 + 0x1u;
    c.V0 = c.V1 << 3;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.V1;
    c.V1 = c.V0 << 4;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    // S0 moves to 0x800AD984 + (S5 + 1) * 1620. The read at -0x644 (-1604) therefore lands on
    // offset 16 of record S5.
    c.S0 = c.S0 + c.V1;
    c.V0 = (uint)(ushort)(m.ReadU16(c.S0 - 0x644u));
    c.V0 = c.V0 & 0xfffu;
    // The low 12 bits are compared with 0x800. A value of 0x800 or less takes l_80108630. A larger
    // value writes 0 to +0x6 and +0x10 and keeps S4/S3 as they are.
    c.V0 = c.V0 - 0x800u;
    if (unchecked((int)c.V0) <= 0) { c.S3 = c.S4 - 0xau; goto l_80108630; }
    c.S3 = c.S4 - 0xau;
    m.WriteU8(c.S1 + 0x6u, (byte)(0u));
    m.WriteU16(c.S1 + 0x10u, (ushort)(0u));
    goto L_80108654;
    l_80108630:
    c.S4 = 0u - c.S4;
    c.S3 = 0u - c.S3;
    c.V0 = 0x1u;
    m.WriteU8(c.S1 + 0x6u, (byte)(c.V0));
    c.V0 = (uint)(short)(m.ReadU16(c.S1 + 0x20u));
    c.V1 = 0x800u;
    m.WriteU16(c.S1 + 0x10u, (ushort)(c.V1));
    c.V0 = 0u - c.V0;
    m.WriteU16(c.S1 + 0x20u, (ushort)(c.V0));
    L_80108654:
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    // S0 is rebuilt as the slot address, because it was last used for the 1620-byte record lookup.
    c.S0 = c.V1 + c.V0;
    m.WriteU16(c.S0 + 0x24u, (ushort)(0u));
    c.V0 = (uint)(ushort)(m.ReadU16(c.SP + 32u));
    // Halfwords from the frame buffer are copied to slot +0x8 and +0xA. The one at SP+36 waits in
    // V1 until +0xC is written on either side of the S6 test.
    m.WriteU16(c.S0 + 0x8u, (ushort)(c.V0));
    c.V0 = (uint)(ushort)(m.ReadU16(c.SP + 34u));
    m.WriteU16(c.S0 + 0xau, (ushort)(c.V0));
    c.V1 = (uint)(ushort)(m.ReadU16(c.SP + 36u));
    c.V0 = 0xfa0u;
    m.WriteU16(c.S0 + 0x14u, (ushort)(c.V0));
    c.V0 = 0x5dcu;
    m.WriteU16(c.S0 + 0x16u, (ushort)(c.V0));
    // V0 is set here but first used for +0x1E, so +0x18 gets 0 and +0x1E gets -100 (0xFF9C).
    c.V0 = 0xffffff9cu;
    m.WriteU16(c.S0 + 0x18u, (ushort)(0u));
    m.WriteU8(c.S0 + 0x4u, (byte)(0u));
    m.WriteU16(c.S0 + 0x1eu, (ushort)(c.V0));
    m.WriteU16(c.S0 + 0x34u, (ushort)(c.S5));
    // When S6 is set, +0x1A is left untouched and +0x24 keeps the 0 written above.
    if (c.S6 == 0) { goto l_801086f0; }
    m.WriteU16(c.S0 + 0xcu, (ushort)(c.V1));
    goto L_801087cc;
    l_801086f0:
    m.WriteU16(c.S0 + 0xcu, (ushort)(c.V1));
    c.A0 = c.S5;
    // Both helpers get A0 = S5, A1 = S7, A2/A3 = the sign-extended halfwords at SP+32/34, and the
    // halfword at SP+36 as the fifth argument. func_80108910 gets S4 as the sixth argument and
    // func_80108AA0 gets S3.
    c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
    c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
    c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
    c.A1 = c.S7;
    m.WriteU32(c.SP + 20u, c.S4);
    m.WriteU32(c.SP + 16u, c.V0);
    c.RA = 0x801086f8u;
    func_80108910(c,m);
    c.A0 = c.S5;
    m.WriteU16(c.S0 + 0x1au, (ushort)(c.V0));
    c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
    c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
    c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
    c.A1 = c.S7;
    m.WriteU32(c.SP + 20u, c.S3);
    m.WriteU32(c.SP + 16u, c.V0);
    c.RA = 0x8010871cu;
    func_80108AA0(c,m);
    m.WriteU16(c.S0 + 0x24u, (ushort)(c.V0));
    L_801087cc:
    c.A0 = c.S0;
    // Every path that finds a valid slot ends here, calling func_8006D400 with the slot address
    // and 2.
    c.A1 = 0x2u;
    c.RA = 0x8010872cu;
    func_8006D400(c,m);
    l_epilogue:
    c.RA = m.ReadU32(c.SP + 120u);
    c.S7 = m.ReadU32(c.SP + 116u);
    c.S6 = m.ReadU32(c.SP + 112u);
    c.S5 = m.ReadU32(c.SP + 108u);
    c.S4 = m.ReadU32(c.SP + 104u);
    c.S3 = m.ReadU32(c.SP + 100u);
    c.S2 = m.ReadU32(c.SP + 96u);
    c.S1 = m.ReadU32(c.SP + 92u);
    c.S0 = m.ReadU32(c.SP + 88u);
    c.SP = c.SP + 128u;
}


    /// <summary>
    /// Continues from the 0x96 branch of func_801083DC: writes 150 to +0x20, stores 0x80108758 at
    /// +0x38, and runs the shared tail through to the register restore. It has no prologue, so it
    /// uses the caller's S2 slot index, S5 record index, S7 argument and S6 flag as it finds them,
    /// and it pops a 128-byte frame it did not open. Inside func_801083DC's flow S6 is 0 on this
    /// path, so both helper calls run.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public static void call_80108464(CpuContext c, IMemory m) {
    CallRing.Enter(0x80108464u);
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.V1 = c.V1 + c.V0;
    c.V0 = 0x96u;
    m.WriteU16(c.V1 + 0x20u, (ushort)(c.V0));
    c.V0 = 0x80110000u;
    c.V0 = c.V0 - 0x78a8u;
    m.WriteU32(c.V1 + 0x38u, c.V0);
    c.A0 = c.S7 + 0x1u;
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.S1 = c.V1 + c.V0;
    c.V0 = (uint)(m.ReadU16(c.S1 + 0x20u));
    c.A1 = 0;
    c.V0 = c.V0 << 16;
    c.V1 = (uint)((int)c.V0 >> 16);
    c.V0 = (uint)((int)c.V0 >> 18);
    c.S4 = c.V1 - c.V0;
    c.RA = 0x8010859cu;
    func_80010D3C(c,m);
    c.A0 = c.S1;
    c.A1 = 0x80u;
    c.A2 = c.A1;
    c.A3 = c.A1;
    m.WriteU16(c.S1 + 0x2u, (ushort)(c.V0));
    c.RA = 0x801085b4u;
    func_8006D58C(c,m);
    c.V0 = c.S5 << 3;
    c.V0 = c.V0 - c.S5;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.S5;
    c.A0 = c.V0 << 4;
    c.A0 = c.A0 - c.V0;
    c.A0 = c.A0 << 2;
    c.S0 = 0x800b0000u;
    c.S0 = c.S0 - 0x267cu;
    c.A0 = c.A0 + c.S0;
    c.A1 = c.SP + 24u;
    c.V0 = 0xffffffceu;
    c.V1 = 0x800d0000u;
    c.V1 = c.V1 + 0x61f0u;
    m.WriteU32(c.SP + 20u, c.V0);
    c.V0 = c.S5 << 2;
    c.V0 = c.V0 + c.S5;
    c.V0 = c.V0 << 4;
    c.V0 = c.V0 + c.V1;
    m.WriteU32(c.SP + 16u, 0x0u);
    c.A2 = m.ReadU32(c.V0 + 0x38u);
    c.A3 = 0x0u;
    c.RA = 0x80108610u;
    func_8007FB10(c,m);
    c.V1 = c.S5 + 0x1u;
    c.V0 = c.V1 << 3;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.V1;
    c.V1 = c.V0 << 4;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.S0 = c.S0 + c.V1;
    c.V0 = (uint)(ushort)(m.ReadU16(c.S0 - 0x644u));
    c.V0 = c.V0 & 0xfffu;
    c.V0 = c.V0 - 0x800u;
    // Same rule as in func_801083DC: a masked value of 0x800 or less flips the signs of S4, S3 and
    // slot +0x20.
    if (unchecked((int)c.V0) <= 0) { c.S3 = c.S4 - 0xau; goto l_80108630; }
    c.S3 = c.S4 - 0xau;
    m.WriteU8(c.S1 + 0x6u, (byte)(0u));
    m.WriteU16(c.S1 + 0x10u, (ushort)(0u));
    goto L_80108654;
    l_80108630:
    c.S4 = 0u - c.S4;
    c.S3 = 0u - c.S3;
    c.V0 = 0x1u;
    m.WriteU8(c.S1 + 0x6u, (byte)(c.V0));
    c.V0 = (uint)(short)(m.ReadU16(c.S1 + 0x20u));
    c.V1 = 0x800u;
    m.WriteU16(c.S1 + 0x10u, (ushort)(c.V1));
    c.V0 = 0u - c.V0;
    m.WriteU16(c.S1 + 0x20u, (ushort)(c.V0));
    L_80108654:
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.S0 = c.V1 + c.V0;
    m.WriteU16(c.S0 + 0x24u, (ushort)(0u));
    c.V0 = (uint)(ushort)(m.ReadU16(c.SP + 32u));
    m.WriteU16(c.S0 + 0x8u, (ushort)(c.V0));
    c.V0 = (uint)(ushort)(m.ReadU16(c.SP + 34u));
    m.WriteU16(c.S0 + 0xau, (ushort)(c.V0));
    c.V1 = (uint)(ushort)(m.ReadU16(c.SP + 36u));
    c.V0 = 0xfa0u;
    m.WriteU16(c.S0 + 0x14u, (ushort)(c.V0));
    c.V0 = 0x5dcu;
    m.WriteU16(c.S0 + 0x16u, (ushort)(c.V0));
    c.V0 = 0xffffff9cu;
    m.WriteU16(c.S0 + 0x18u, (ushort)(0u));
    m.WriteU8(c.S0 + 0x4u, (byte)(0u));
    m.WriteU16(c.S0 + 0x1eu, (ushort)(c.V0));
    m.WriteU16(c.S0 + 0x34u, (ushort)(c.S5));
    // Whether the +0x1A/+0x24 helper pair runs depends on the inherited S6.
    if (c.S6 == 0) { goto l_801086f0; }
    m.WriteU16(c.S0 + 0xcu, (ushort)(c.V1));
    goto L_801087cc;
    l_801086f0:
    m.WriteU16(c.S0 + 0xcu, (ushort)(c.V1));
    c.A0 = c.S5;
    c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
    c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
    c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
    c.A1 = c.S7;
    m.WriteU32(c.SP + 20u, c.S4);
    m.WriteU32(c.SP + 16u, c.V0);
    c.RA = 0x801086f8u;
    func_80108910(c,m);
    c.A0 = c.S5;
    m.WriteU16(c.S0 + 0x1au, (ushort)(c.V0));
    c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
    c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
    c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
    c.A1 = c.S7;
    m.WriteU32(c.SP + 20u, c.S3);
    m.WriteU32(c.SP + 16u, c.V0);
    c.RA = 0x8010871cu;
    func_80108AA0(c,m);
    m.WriteU16(c.S0 + 0x24u, (ushort)(c.V0));
    L_801087cc:
    c.A0 = c.S0;
    c.A1 = 0x2u;
    c.RA = 0x8010872cu;
    func_8006D400(c,m);
    // Restores the registers saved by func_801083DC's prologue at SP+88 to SP+120, then releases
    // its 128-byte frame.
    c.RA = m.ReadU32(c.SP + 120u);
    c.S7 = m.ReadU32(c.SP + 116u);
    c.S6 = m.ReadU32(c.SP + 112u);
    c.S5 = m.ReadU32(c.SP + 108u);
    c.S4 = m.ReadU32(c.SP + 104u);
    c.S3 = m.ReadU32(c.SP + 100u);
    c.S2 = m.ReadU32(c.SP + 96u);
    c.S1 = m.ReadU32(c.SP + 92u);
    c.S0 = m.ReadU32(c.SP + 88u);
    c.SP = c.SP + 128u;
}


    /// <summary>
    /// Same as call_80108464 except that +0x20 gets 0x87 (135). With v = 135 that gives S4 = 135 -
    /// 33 = 102 and S3 = 92 before any sign flip.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
public static void call_80108488(CpuContext c, IMemory m) {
    CallRing.Enter(0x80108488u);
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.V1 = c.V1 + c.V0;
    c.V0 = 0x87u;
    m.WriteU16(c.V1 + 0x20u, (ushort)(c.V0));
    c.V0 = 0x80110000u;
    c.V0 = c.V0 - 0x78a8u;
    m.WriteU32(c.V1 + 0x38u, c.V0);
    c.A0 = c.S7 + 0x1u;
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.S1 = c.V1 + c.V0;
    c.V0 = (uint)(m.ReadU16(c.S1 + 0x20u));
    c.A1 = 0;
    c.V0 = c.V0 << 16;
    c.V1 = (uint)((int)c.V0 >> 16);
    c.V0 = (uint)((int)c.V0 >> 18);
    c.S4 = c.V1 - c.V0;
    c.RA = 0x8010859cu;
    func_80010D3C(c,m);
    c.A0 = c.S1;
    c.A1 = 0x80u;
    c.A2 = c.A1;
    c.A3 = c.A1;
    m.WriteU16(c.S1 + 0x2u, (ushort)(c.V0));
    c.RA = 0x801085b4u;
    func_8006D58C(c,m);
    c.V0 = c.S5 << 3;
    c.V0 = c.V0 - c.S5;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.S5;
    c.A0 = c.V0 << 4;
    c.A0 = c.A0 - c.V0;
    c.A0 = c.A0 << 2;
    c.S0 = 0x800b0000u;
    c.S0 = c.S0 - 0x267cu;
    c.A0 = c.A0 + c.S0;
    c.A1 = c.SP + 24u;
    c.V0 = 0xffffffceu;
    c.V1 = 0x800d0000u;
    c.V1 = c.V1 + 0x61f0u;
    m.WriteU32(c.SP + 20u, c.V0);
    c.V0 = c.S5 << 2;
    c.V0 = c.V0 + c.S5;
    c.V0 = c.V0 << 4;
    c.V0 = c.V0 + c.V1;
    m.WriteU32(c.SP + 16u, 0x0u);
    c.A2 = m.ReadU32(c.V0 + 0x38u);
    c.A3 = 0x0u;
    c.RA = 0x80108610u;
    func_8007FB10(c,m);
    c.V1 = c.S5 + 0x1u;
    c.V0 = c.V1 << 3;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.V1;
    c.V1 = c.V0 << 4;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.S0 = c.S0 + c.V1;
    c.V0 = (uint)(ushort)(m.ReadU16(c.S0 - 0x644u));
    c.V0 = c.V0 & 0xfffu;
    c.V0 = c.V0 - 0x800u;
    // Sign flip of S4, S3 and slot +0x20 when the masked halfword is 0x800 or less.
    if (unchecked((int)c.V0) <= 0) { c.S3 = c.S4 - 0xau; goto l_80108630; }
    c.S3 = c.S4 - 0xau;
    m.WriteU8(c.S1 + 0x6u, (byte)(0u));
    m.WriteU16(c.S1 + 0x10u, (ushort)(0u));
    goto L_80108654;
    l_80108630:
    c.S4 = 0u - c.S4;
    c.S3 = 0u - c.S3;
    c.V0 = 0x1u;
    m.WriteU8(c.S1 + 0x6u, (byte)(c.V0));
    c.V0 = (uint)(short)(m.ReadU16(c.S1 + 0x20u));
    c.V1 = 0x800u;
    m.WriteU16(c.S1 + 0x10u, (ushort)(c.V1));
    c.V0 = 0u - c.V0;
    m.WriteU16(c.S1 + 0x20u, (ushort)(c.V0));
    L_80108654:
    c.V0 = 0x800b0000u;
    c.V0 = c.V0 - 0xd18u;
    c.V1 = c.S2 << 6;
    c.S0 = c.V1 + c.V0;
    m.WriteU16(c.S0 + 0x24u, (ushort)(0u));
    c.V0 = (uint)(ushort)(m.ReadU16(c.SP + 32u));
    m.WriteU16(c.S0 + 0x8u, (ushort)(c.V0));
    c.V0 = (uint)(ushort)(m.ReadU16(c.SP + 34u));
    m.WriteU16(c.S0 + 0xau, (ushort)(c.V0));
    c.V1 = (uint)(ushort)(m.ReadU16(c.SP + 36u));
    c.V0 = 0xfa0u;
    m.WriteU16(c.S0 + 0x14u, (ushort)(c.V0));
    c.V0 = 0x5dcu;
    m.WriteU16(c.S0 + 0x16u, (ushort)(c.V0));
    c.V0 = 0xffffff9cu;
    m.WriteU16(c.S0 + 0x18u, (ushort)(0u));
    m.WriteU8(c.S0 + 0x4u, (byte)(0u));
    m.WriteU16(c.S0 + 0x1eu, (ushort)(c.V0));
    m.WriteU16(c.S0 + 0x34u, (ushort)(c.S5));
    // The inherited S6 decides whether func_80108910 and func_80108AA0 fill +0x1A and +0x24.
    if (c.S6 == 0) { goto l_801086f0; }
    m.WriteU16(c.S0 + 0xcu, (ushort)(c.V1));
    goto L_801087cc;
    l_801086f0:
    m.WriteU16(c.S0 + 0xcu, (ushort)(c.V1));
    c.A0 = c.S5;
    c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
    c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
    c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
    c.A1 = c.S7;
    m.WriteU32(c.SP + 20u, c.S4);
    m.WriteU32(c.SP + 16u, c.V0);
    c.RA = 0x801086f8u;
    func_80108910(c,m);
    c.A0 = c.S5;
    m.WriteU16(c.S0 + 0x1au, (ushort)(c.V0));
    c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
    c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
    c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
    c.A1 = c.S7;
    m.WriteU32(c.SP + 20u, c.S3);
    m.WriteU32(c.SP + 16u, c.V0);
    c.RA = 0x8010871cu;
    func_80108AA0(c,m);
    m.WriteU16(c.S0 + 0x24u, (ushort)(c.V0));
    L_801087cc:
    c.A0 = c.S0;
    c.A1 = 0x2u;
    c.RA = 0x8010872cu;
    func_8006D400(c,m);
    // Unwinds the frame owned by func_801083DC, restoring RA and S0 through S7 from it.
    c.RA = m.ReadU32(c.SP + 120u);
    c.S7 = m.ReadU32(c.SP + 116u);
    c.S6 = m.ReadU32(c.SP + 112u);
    c.S5 = m.ReadU32(c.SP + 108u);
    c.S4 = m.ReadU32(c.SP + 104u);
    c.S3 = m.ReadU32(c.SP + 100u);
    c.S2 = m.ReadU32(c.SP + 96u);
    c.S1 = m.ReadU32(c.SP + 92u);
    c.S0 = m.ReadU32(c.SP + 88u);
    c.SP = c.SP + 128u;
}

}
