/*
 * Builds and updates entries in several global tables: 64-byte records based at 0x800AF2E8,
 * 1580-byte elements based at 0x800B3288, and 1620-byte entries based at 0x800ADA84 that
 * func_8007FB10 reads into a stack buffer. func_80114B14 turns an index into its 1620-byte entry
 * and calls func_80114748. That method gets a record number from func_80043984, fills the record,
 * pairs it with a second record from func_801145E4, and saves its third argument in a word table
 * at 0x80117868. It also stores the value ptr_801149B0 gives CallRing.Enter at record offset 56,
 * and ptr_801149B0 later reads that word table back to move both paired records. func_80114E6C
 * picks an element, zeroes it and has func_80114B64 fill it, which stores ptr_80114F78's CallRing
 * value at element offset 1528. Arguments travel in A0–A3 and in stack slots from SP+16, results
 * come back in V0, and each method restores the S registers and RA it saved before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Takes A0 (passed on to func_80013E14), A1 as index i and A2 as value v. It returns early,
    /// touching no table, when func_80043984 yields -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114748(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114748u);
        // A 136-byte frame: saved registers sit at 104..128, a buffer for func_8007FB10 starts at
        // SP+40, and outgoing stack arguments use SP+16..36.
        c.SP = c.SP - 136u;
        m.WriteU32(c.SP + 108u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 116u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 124u, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 128u, c.RA);
        m.WriteU32(c.SP + 120u, c.S4);
        m.WriteU32(c.SP + 112u, c.S2);
        m.WriteU32(c.SP + 104u, c.S0);
        c.RA = 0x80114778u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xffffffffu;
        // Both branches write the func_80043984 result to the word at 0x800AB1A8, so that global
        // holds -1 after a failed call.
        if(c.S0 == c.V0) {
            m.WriteU32(c.V1 - 20056u, c.S0);
        } else {
        m.WriteU32(c.V1 - 20056u, c.S0);
        c.A0 = c.S1;
        c.A1 = c.S0;
        c.RA = 0x80114798u;
        func_80013E14(c, m);
        // S1 keeps i+1 for func_80010D3C and, later, for the 1620-byte lookup of entry i's offset
        // 16.
        c.S1 = c.S3 + 1u;
        c.A0 = c.S1;
        c.A1 = 3u;
        c.V0 = 0x800B0000u;
        // Record n lives at S4 + 64*n. For example, n = 3 gives 0x800AF2E8 + 192 = 0x800AF3A8.
        c.S4 = c.V0 - 3352u;
        c.V0 = c.S0 << 6;
        c.S2 = c.V0 + c.S4;
        c.V0 = 0x80110000u;
        // 0x80110000 + 18864 = 0x801149B0, the same number ptr_801149B0 passes to CallRing.Enter.
        // It is stored as the word at record offset 56.
        c.V0 = c.V0 + 18864u;
        m.WriteU16(c.S2 + 32u, (ushort)(0));
        m.WriteU32(c.S2 + 56u, c.V0);
        c.RA = 0x801147C8u;
        // func_80010D3C(i+1, 3) returns the halfword stored at record offset 2.
        func_80010D3C(c, m);
        c.A0 = c.S2;
        c.A1 = 0x40u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S2 + 2u, (ushort)(c.V0));
        c.RA = 0x801147E0u;
        func_8006D58C(c, m);
        // The shift/subtract chain computes 1620*i. With i = 2: 14, 56, 54, then 864-54 = 810, and
        // 810*4 = 3240.
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 0x800B0000u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        // func_8007FB10 fills the buffer at SP+40. Halfwords at buffer offsets 8, 10 and 12
        // (SP+48, 50, 52) are then copied to record offsets 8, 10 and 12.
        c.A1 = c.SP + 40u;
        c.A2 = c.S5;
        c.A3 = 0u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80114820u;
        func_8007FB10(c, m);
        m.WriteU16(c.S2 + 34u, (ushort)(0));
        m.WriteU16(c.S2 + 36u, (ushort)(0));
        c.V0 = (uint)m.ReadU16(c.SP + 48u);
        c.A0 = c.S2;
        m.WriteU16(c.S2 + 8u, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.SP + 50u);
        c.A1 = 2u;
        m.WriteU16(c.S2 + 10u, (ushort)(c.V0));
        c.V1 = (uint)m.ReadU16(c.SP + 52u);
        // Offsets 20 and 22 start at 4000; ptr_801149B0 later resets them to 4000 plus the low 10
        // bits of func_8003246C's result.
        c.V0 = 4000u;
        m.WriteU16(c.S2 + 20u, (ushort)(c.V0));
        m.WriteU16(c.S2 + 22u, (ushort)(c.V0));
        // 0xFFFFFF9C stored as a halfword is -100 at offset 30.
        c.V0 = 0xFFFFFF9Cu;
        // Offset 24 starts at zero; ptr_801149B0 counts calls in it.
        m.WriteU16(c.S2 + 24u, (ushort)(0));
        m.WriteU8(c.S2 + 4u, (byte)(0));
        m.WriteU16(c.S2 + 14u, (ushort)(0));
        m.WriteU16(c.S2 + 18u, (ushort)(0));
        m.WriteU16(c.S2 + 30u, (ushort)(c.V0));
        // Offset 52 keeps i, which ptr_801149B0 uses to find entry i and word-table slot i.
        m.WriteU16(c.S2 + 52u, (ushort)(c.S3));
        m.WriteU16(c.S2 + 12u, (ushort)(c.V1));
        c.RA = 0x80114874u;
        func_8006D400(c, m);
        // func_801145E4 gets i plus the three buffer halfwords sign-extended. Its V0 is a second
        // record number, written to offset 32 and used below to address the partner record.
        c.A1 = (uint)(int)(short)m.ReadU16(c.SP + 48u);
        c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 50u);
        c.A3 = (uint)(int)(short)m.ReadU16(c.SP + 52u);
        c.A0 = c.S3;
        c.RA = 0x80114888u;
        func_801145E4(c, m);
        c.A0 = c.V0;
        // Computes 1620*(i+1). Adding it to 0x800ADA84 and reading at -1604 lands on 0x800ADA84 +
        // 1620*i + 16, the offset-16 halfword of entry i.
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = (uint)m.ReadU16(c.S2 + 10u);
        c.S0 = c.S0 + c.V1;
        m.WriteU16(c.S2 + 32u, (ushort)(c.A0));
        c.V1 = (uint)m.ReadU16(c.S0 - 1604u);
        // Offset 10 minus 50 is computed before the test, and both branches store it back.
        c.V0 = c.V0 - 50u;
        // Only the low 12 bits are compared. Values 0..2048 take the first branch and 2049..4095
        // the second; for example 0x1800 masks to 2048 and goes first.
        c.V1 = c.V1 & 4095u;
        c.V1 = c.V1 - 2048u;
        if((int)(c.V1 ) <= (int)(0)) {
        m.WriteU16(c.S2 + 10u, (ushort)(c.V0));
        // First branch: -1024 goes to offset 18 of both records, both offset-8 values drop by 220,
        // and T0 = -150 shifts the x passed to func_8005E630.
        c.V0 = 0xFFFFFC00u;
        c.V1 = c.A0 << 6;
        c.V1 = c.V1 + c.S4;
        m.WriteU16(c.S2 + 18u, (ushort)(c.V0));
        m.WriteU16(c.V1 + 18u, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.S2 + 8u);
        c.V0 = c.V0 - 220u;
        m.WriteU16(c.S2 + 8u, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.V1 + 8u);
        c.T0 = 0xFFFFFF6Au;
        c.V0 = c.V0 - 220u;
        } else {
        m.WriteU16(c.S2 + 10u, (ushort)(c.V0));
        // Second branch mirrors the first with +1024, +220 and T0 = +150.
        c.V0 = 1024u;
        c.V1 = c.A0 << 6;
        c.V1 = c.V1 + c.S4;
        m.WriteU16(c.S2 + 18u, (ushort)(c.V0));
        m.WriteU16(c.V1 + 18u, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.S2 + 8u);
        c.V0 = c.V0 + 220u;
        m.WriteU16(c.S2 + 8u, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.V1 + 8u);
        c.T0 = 150u;
        c.V0 = c.V0 + 220u;
        }
        // The partner record's offset 8 is written after either branch, using the V0 each branch
        // left.
        m.WriteU16(c.V1 + 8u, (ushort)(c.V0));
        c.A0 = c.S3;
        // func_8005E630 receives i, buffer x + T0, buffer offset-12 value, 6000, and stack
        // arguments 6000, 32, 32, 210, 10 and -50.
        c.A3 = 6000u;
        c.A1 = (uint)(int)(short)m.ReadU16(c.SP + 48u);
        c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 52u);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = 32u;
        m.WriteU32(c.SP + 20u, c.V0);
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 210u;
        m.WriteU32(c.SP + 28u, c.V0);
        c.V0 = 10u;
        m.WriteU32(c.SP + 32u, c.V0);
        c.V0 = 0xFFFFFFCEu;
        m.WriteU32(c.SP + 36u, c.V0);
        c.A1 = c.A1 + c.T0;
        c.RA = 0x80114978u;
        func_8005E630(c, m);
        // Stores v in the word at 0x80117868 + 4*i; ptr_801149B0 reads that slot for the same i.
        c.V1 = 0x80110000u;
        c.V1 = c.V1 + 30824u;
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.V0, c.S5);
        }
        c.RA = m.ReadU32(c.SP + 128u);
        c.S5 = m.ReadU32(c.SP + 124u);
        c.S4 = m.ReadU32(c.SP + 120u);
        c.S3 = m.ReadU32(c.SP + 116u);
        c.S2 = m.ReadU32(c.SP + 112u);
        c.S1 = m.ReadU32(c.SP + 108u);
        c.S0 = m.ReadU32(c.SP + 104u);
        c.SP = c.SP + 136u;
    }
    /// <summary>
    /// Takes A0 as a 64-byte record filled by func_80114748. It reads i from offset 52 and the
    /// partner number from offset 32, repositions both records, and from the tenth call on passes
    /// both to func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801149B0(CpuContext c, IMemory m) {
        CallRing.Enter(0x801149b0);
        c.SP = c.SP - 104u;
        m.WriteU32(c.SP + 92u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 88u, c.S0);
        c.A0 = 0x80110000u;
        c.A0 = c.A0 + 30824u;
        c.V0 = 0x800B0000u;
        c.T0 = c.V0 - 11472u;
        m.WriteU32(c.SP + 100u, c.RA);
        m.WriteU32(c.SP + 96u, c.S2);
        c.A3 = (uint)(int)(short)m.ReadU16(c.S1 + 52u);
        c.S2 = (uint)(int)(short)m.ReadU16(c.S1 + 32u);
        c.A1 = c.A3 << 2;
        // (i+1)*1620 + 0x800AD430 equals 0x800ADA84 + 1620*i, since 0x800AD430 + 1620 =
        // 0x800ADA84. The read at +16 therefore tests the same halfword func_80114748 tested.
        c.V0 = c.A3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.T0;
        c.A1 = c.A1 + c.A0;
        c.V0 = (uint)m.ReadU16(c.V0 + 16u);
        // A2 is the value v that func_80114748 stored in word-table slot i.
        c.A2 = m.ReadU32(c.A1);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        // The same 0..2048 rule picks the x offset: -220 for the first case, +220 otherwise,
        // matching func_80114748.
        if((int)(c.V0 ) <= (int)(0)) {
        c.S0 = 0xFFFFFF24u;
        } else {
        c.S0 = 0xFFFFFF24u;
        c.S0 = 220u;
        }
        c.V0 = c.A3 << 3;
        c.V0 = c.V0 - c.A3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A3;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        // A0 is entry i again, giving func_8007FB10 the same inputs func_80114748 used for this
        // index.
        c.V0 = c.T0 + 1620u;
        c.A0 = c.A0 + c.V0;
        c.A1 = c.SP + 24u;
        c.A3 = 0u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80114A60u;
        func_8007FB10(c, m);
        // Offset 8 takes buffer x plus the ±220 offset. Offsets 10 and 12 are copied unchanged,
        // without the -50 adjustment func_80114748 applied.
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        c.V0 = c.V0 + c.S0;
        m.WriteU16(c.S1 + 8u, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        m.WriteU16(c.S1 + 10u, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.SP + 36u);
        m.WriteU16(c.S1 + 12u, (ushort)(c.V0));
        c.RA = 0x80114A88u;
        func_8003246C(c, m);
        // Low 10 bits plus 4000 keep offsets 20 and 22 within 4000..5023.
        c.V0 = c.V0 & 1023u;
        c.V0 = c.V0 + 4000u;
        m.WriteU16(c.S1 + 20u, (ushort)(c.V0));
        m.WriteU16(c.S1 + 22u, (ushort)(c.V0));
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        // The partner record at 0x800AF2E8 + 64*partner receives the same three halfwords.
        c.V1 = c.S2 << 6;
        c.A0 = (uint)m.ReadU16(c.S1 + 8u);
        c.S0 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 8u, (ushort)(c.A0));
        c.V0 = (uint)m.ReadU16(c.S1 + 10u);
        m.WriteU16(c.S0 + 10u, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.S1 + 12u);
        m.WriteU16(c.S0 + 12u, (ushort)(c.V0));
        // The counter is bumped and then compared as a signed 16-bit value. A fresh record reaches
        // 10 on the tenth call, and from then on 10 < 10 fails, so each call invokes
        // func_80043B50.
        c.V0 = (uint)m.ReadU16(c.S1 + 24u);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S1 + 24u, (ushort)(c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = ((int)c.V0 < 10) ? 1u : 0u;
        if(c.V0 == 0) {
        c.A0 = c.S1;
        c.RA = 0x80114AF4u;
        func_80043B50(c, m);
        c.A0 = c.S0;
        c.RA = 0x80114AFCu;
        func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 104u;
    }
    /// <summary>
    /// Given index k in A0 and a value in A1, calls func_80114748 with 0x800ADA84 + 1620*k, k, and
    /// that value. For k = 2 the first argument is 0x800ADA84 + 3240.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114B14(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114b14);
        c.SP = c.SP - 24u;
        c.A3 = c.A0;
        c.A2 = c.A1;
        c.V0 = c.A3 << 3;
        c.V0 = c.V0 - c.A3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A3;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A1 = c.A3;
        c.RA = 0x80114B54u;
        func_80114748(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    /// <summary>
    /// Takes element index n. The chain builds 3n, 99n, 395n and then 1580n, the stride matching
    /// the size func_80114E6C clears. Example: n = 1 gives 1580.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114B64(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114b64);
        c.SP = c.SP - 48u;
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 12936u;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 24u, c.S0);
        // Sets byte 1516 to 1, halfword 1518 to 0, and word 1528 to 0x80114F78, the value
        // ptr_80114F78 passes to CallRing.Enter.
        m.WriteU8(c.S1 + 1516u, (byte)(c.V0));
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 20344u;
        m.WriteU16(c.S1 + 1518u, (ushort)(0));
        m.WriteU32(c.S1 + 1528u, c.V0);
        c.RA = 0x80114BC8u;
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.RA = 0x80114BD4u;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114BE8u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114BFCu;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114C10u;
        func_800584F4(c, m);
        // g is the word at 0x800DDA94. The chain yields 44*g, so A2 points into a table of 44-byte
        // entries at 0x800B2BA8.
        c.A0 = c.S1;
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 9580u);
        c.A1 = 0u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 11176u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x80114C44u;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114C58u;
        func_8005857C(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114C6Cu;
        func_800586D8(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114C80u;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114C94u;
        func_80058990(c, m);
        // The halfword at offset 0 is a count, and each loop re-reads it after every call. A count
        // of zero or less skips a loop, and calls that change it change how many passes follow.
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1 + 0u);
        if((int)(c.V0 ) <= (int)(0)) {
        c.S0 = 0u;
        } else {
        c.S0 = 0u;
        // Multiplying by 0x55555556 and taking HI gives i/3, so A3 = i - 3*(i/3) = i mod 3. With i
        // = 5, HI = 1 and A3 = 2.
        c.S2 = 0x55550000u;
        c.S2 = c.S2 | 0x5556u;
        long product = ((long)(int)c.S0 * (long)(int)c.S2);
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        while (true) {
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.S0 & 65535u;
        c.V0 = (uint)((int)c.S0 >> 31);
        c.T0 = c.HI;
        c.V0 = c.T0 - c.V0;
        c.A3 = c.V0 << 1;
        c.A3 = c.A3 + c.V0;
        c.A3 = c.S0 - c.A3;
        c.A3 = c.A3 & 255u;
        c.RA = 0x80114CDCu;
        func_80058AEC(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1 + 0u);
        c.S0 = c.S0 + 1u;
        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
        if(c.V0 == 0) {
                break;
        }
        product = ((long)(int)c.S0 * (long)(int)c.S2);
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        }
        long finalProduct = ((long)(int)c.S0 * (long)(int)c.S2);
        c.LO = (uint)finalProduct;
        c.HI = (uint)(finalProduct >> 32);
        }
        c.S0 = 0u;
        c.RA = 0x80114CF8u;
        // r is the low byte of func_8003246C's result. S3 = -r is the step, so func_80058C48
        // receives -r*i truncated to 16 bits: with r = 10, that is 0, -10, -20.
        func_8003246C(c, m);
        c.V0 = c.V0 & 255u;
        c.V1 = (uint)(int)(short)m.ReadU16(c.S1 + 0u);
        if((int)(c.V1 ) <= (int)(c.S0)) {
        c.S3 = 0u - c.V0;
        } else {
        c.S3 = 0u - c.V0;
        c.S2 = c.S0;
        while (true) {
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.S0 & 65535u;
        c.A3 = c.A1;
        c.V0 = c.S2 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80114D34u;
        func_80058C48(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1 + 0u);
        c.S0 = c.S0 + 1u;
        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
        if(c.V0 == 0) {
                break;
        }
        c.S2 = c.S2 + c.S3;
        }
        c.S2 = c.S2 + c.S3;
        }
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1 + 0u);
        if((int)(c.V0 ) <= (int)(0)) {
        c.S0 = 0u;
        } else {
        c.S0 = 0u;
        c.S2 = c.S0;
        c.A0 = c.S1;
        while (true) {
        c.A1 = 0u;
        c.A2 = c.S0 & 65535u;
        c.A3 = c.A1;
        // S2 grows by 0xC80000 (200 << 16), and S2 >> 16 passes 200*i. For example, i = 3 gives
        // 600.
        c.V0 = (uint)((int)c.S2 >> 16);
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80114D7Cu;
        func_80058DEC(c, m);
        c.V0 = 0xc80000u;
        c.S2 = c.S2 + c.V0;
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1 + 0u);
        c.S0 = c.S0 + 1u;
        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
        if(c.V0 == 0) {
                break;
        }
        c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1 + 0u);
        }
        if((int)(c.V0 ) <= (int)(0)) {
        c.S0 = 0u;
        } else {
        c.S0 = 0u;
        // func_80058F90 gets 8000 - 1000*i in A3 and in both stack slots. i = 8 gives 0 and i = 9
        // gives -1000.
        c.S2 = 8000u;
        while (true) {
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.S0 & 65535u;
        c.A3 = c.S2 << 16;
        c.A3 = (uint)((int)c.A3 >> 16);
        m.WriteU32(c.SP + 16u, c.A3);
        m.WriteU32(c.SP + 20u, c.A3);
        c.RA = 0x80114DCCu;
        func_80058F90(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1 + 0u);
        c.S0 = c.S0 + 1u;
        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
        if(c.V0 == 0) {
                break;
        }
        c.S2 = c.S2 - 1000u;
        }
        c.S2 = c.S2 - 1000u;
        }
        // Five closing setup calls on element n, with constants 2, 0x80 (also in both stack
        // slots), 1, 0 and 0.
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 0x80114DF4u;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 0x80u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x80114E14u;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 1u;
        c.RA = 0x80114E28u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114E3Cu;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80114E50u;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
    }
    /// <summary>
    /// Takes k, picks an element from func_80057280, fills it, positions it from entry k, records k
    /// and the pick, and returns the element index in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114E6C(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114e6c);
        c.SP = c.SP - 112u;
        m.WriteU32(c.SP + 96u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 104u, c.RA);
        m.WriteU32(c.SP + 100u, c.S3);
        m.WriteU32(c.SP + 92u, c.S1);
        m.WriteU32(c.SP + 88u, c.S0);
        c.RA = 0x80114E8Cu;
        func_80057280(c, m);
        // The pick's low 16 bits, sign-extended, become element index S1 and address S0 =
        // 0x800B3288 + 1580*S1. The raw value goes to offset 1520.
        c.S3 = c.V0;
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = 1580u;
        c.RA = 0x80114ED0u;
        // The element is zeroed in full before func_80114B64 writes into it.
        memset(c, m);
        c.A0 = c.S1;
        c.RA = 0x80114ED8u;
        func_80114B64(c, m);
        // A0 = 0x800ADA84 + 1620*k. A2 is the word at offset 28 of an 80-byte entry: 0x800D61F0 +
        // 80*k.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 24u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V0 + 28u);
        c.A3 = 0u;
        c.RA = 0x80114F30u;
        func_8007FB10(c, m);
        c.A0 = c.S0;
        c.A1 = (uint)(int)(short)m.ReadU16(c.SP + 32u);
        c.A2 = (uint)m.ReadU16(c.SP + 34u);
        c.A3 = (uint)(int)(short)m.ReadU16(c.SP + 36u);
        // y + 1000 is re-truncated to 16 bits. A y halfword of 0xFF00 (-256) gives 66280, which
        // wraps to 744.
        c.A2 = c.A2 + 1000u;
        c.A2 = c.A2 << 16;
        c.A2 = (uint)((int)c.A2 >> 16);
        c.RA = 0x80114F50u;
        // This comes after func_80114B64 already passed zeros to func_800584D4 for this element,
        // so these buffer-derived values are the later ones.
        func_800584D4(c, m);
        c.V0 = c.S1;
        // Offset 1522 keeps k and offset 1520 keeps func_80057280's low 16 bits; ptr_80114F78
        // later passes offset 1520 on.
        m.WriteU16(c.S0 + 1522u, (ushort)(c.S2));
        m.WriteU16(c.S0 + 1520u, (ushort)(c.S3));
        c.RA = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 112u;
    }
    /// <summary>
    /// Takes A0 as an element pointer and derives values from n, the halfword at offset 1518.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114F78(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114f78);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        // Only when n is zero does it store -(low byte of func_8003246C) at offset 1572 and call
        // func_800566F8(element, 0). Otherwise offset 1572 keeps whatever it held.
        if(c.V0 != 0) {
        c.V0 = 0xffffffffu;
        } else {
        c.V0 = 0xffffffffu;
        c.RA = 0x80114FA0u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 255u;
        c.V0 = 0u - c.V0;
        m.WriteU32(c.S0 + 1572u, c.V0);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.RA = 0x80114FB8u;
        func_800566F8(c, m);
        c.V0 = 0xffffffffu;
        }
        // The count halfword at offset 0 becomes 0xFFFF (-1) in both branches.
        m.WriteU16(c.S0 + 0u, (ushort)(c.V0));
        c.V0 = 1u;
        c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
        // Unsigned multiply by 0xAAAAAAAB: HI >> 1 is n/3, so byte 1222 gets n mod 3. With n = 7,
        // HI = 4, 4 >> 1 = 2, and 7 - 6 = 1.
        c.A0 = 0xaaaa0000u;
        c.A0 = c.A0 | 0xaaabu;
        m.WriteU8(c.S0 + 1517u, (byte)(c.V0));
        c.A1 = c.V1;
        ulong _tmp0x70_64bit = ((ulong)c.A1 * (ulong)c.A0);
        c.LO = (uint)_tmp0x70_64bit;
        c.HI = (uint)(_tmp0x70_64bit >> 32);
        // Offset 1232 gets 200n (3n, 24n, 25n, 200n). With n = 2 that is 400. These match the
        // per-index values the loops in func_80114B64 compute.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        m.WriteU16(c.S0 + 1232u, (ushort)(c.V0));
        // 31n, 124n, 125n and then 1000n give 8000 - 1000n at offsets 1236, 1238 and 1240. For n =
        // 9 this stores -1000.
        c.V0 = c.V1 << 5;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.A0 = c.V1;
        c.A3 = c.HI;
        c.V1 = m.ReadU32(c.S0 + 1572u);
        c.V0 = c.V0 << 3;
        // Signed product of the offset-1572 word and n; its low 16 bits go to offset 1226, the
        // same -r*n step func_80114B64 passes.
        long _tmp0x94_64bit = ((long)(int)c.V1 * (long)(int)c.A0);
        c.LO = (uint)_tmp0x94_64bit;
        c.HI = (uint)(_tmp0x94_64bit >> 32);
        c.V1 = 8000u;
        c.V1 = c.V1 - c.V0;
        m.WriteU16(c.S0 + 1240u, (ushort)(c.V1));
        m.WriteU16(c.S0 + 1238u, (ushort)(c.V1));
        m.WriteU16(c.S0 + 1236u, (ushort)(c.V1));
        c.V1 = c.A3 >> 1;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V1 = c.A0;
        c.A1 = c.A1 - c.V0;
        // The unsigned test n < 8 skips the call. For n of 8 or more, func_800573E8 gets the
        // sign-extended offset-1520 value set by func_80114E6C.
        c.V1 = (uint)((c.V1 < 8u) ? 1 : 0);
        m.WriteU8(c.S0 + 1222u, (byte)(c.A1));
        c.T0 = c.LO;
        if(c.V1 != 0) {
        m.WriteU16(c.S0 + 1226u, (ushort)(c.T0));
        } else {
        m.WriteU16(c.S0 + 1226u, (ushort)(c.T0));
        c.A0 = (uint)(int)(short)m.ReadU16(c.S0 + 1520u);
        c.RA = 0x80115060u;
        func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
