using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Prepares one 1580-byte slot in the table at 0x800B3288. The index comes from func_80057280.
    /// The slot is cleared, then set up from the three 16-bit arguments, and the index is returned
    /// in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005C6A0(CpuContext c, IMemory m) {
        CallRing.Enter(0x8005C6A0);
        c.SP -= 48u;
        m.WriteU32(c.SP + 24u, c.S2);
        // ADDIU temp_reg, A0, 0
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        // ADDIU temp_reg, A1, 0
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32u, c.S4);
        // ADDIU temp_reg, A2, 0
        c.S4 = c.A2;
        // Every S register used below is saved here and restored from the same slot before return.
        // A new S register use needs its own slot in this 48-byte frame.
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 36u, c.S5);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x8005C6D0u;
        func_80057280(c, m);
        c.S5 = c.V0;
        // Only the low 16 bits of the returned value, sign-extended, are used as the slot index.
        c.S1 = c.S5 << 16;
        c.S1 = unchecked((uint)((int)c.S1 >> 16));
        // SLL temp_reg, S1, 1
        c.S0 = c.S1 << 1;
        // ADDU temp_reg, temp_reg, S1
        c.S0 = c.S0 + c.S1;
        // These shifts and adds compute S1 * 1580, which is the slot stride and the memset length
        // below. For example, index 2 gives 3160, so the slot starts at 0x800B3288 + 0xC58 =
        // 0x800B3EE0.
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 <<= 2;
        c.S0 = c.S0 - c.S1;
        c.S0 <<= 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288u;
        c.S0 = c.S0 + c.V0;
        // ADDIU temp_reg, S0, 0
        c.A0 = c.S0;
        // ADDIU temp_reg, zero, 0
        c.A1 = 0u;
        // ADDIU temp_reg, zero, 1580
        c.A2 = 0x62Cu;
        c.RA = 0x8005C714u;
        // The whole slot is zeroed first, so every field not written afterwards starts at 0.
        memset(c, m);
        // ADDIU temp_reg, S1, 0
        c.A0 = c.S1;
        c.RA = 0x8005C71Cu;
        func_8005C294(c, m);
        // ADDIU temp_reg, S0, 0
        c.A0 = c.S0;
        // SLL temp_reg, S2, 16
        c.S2 <<= 16;
        // SRA temp_reg, temp_reg, 16
        c.A1 = unchecked((uint)((int)c.S2 >> 16));
        // SLL temp_reg, S3, 16
        c.S3 <<= 16;
        // SRA temp_reg, temp_reg, 16
        c.A2 = unchecked((uint)((int)c.S3 >> 16));
        // SLL temp_reg, S4, 16
        c.S4 <<= 16;
        // SRA temp_reg, temp_reg, 16
        c.A3 = unchecked((uint)((int)c.S4 >> 16));
        c.RA = 0x8005C73Cu;
        // The three arguments are cut to signed 16 bits before this call. For example, 0x00018000
        // arrives as -32768.
        func_800584D4(c, m);
        // ADDIU temp_reg, S1, 0
        c.V0 = c.S1;
        // SH S5, offset: 1520, base: S0
        m.WriteU16(c.S0 + 0x5F0u, (ushort)c.S5);
        // The slot stores its own index: the same low 16 bits that S1 was built from. This store
        // comes after memset, so the clear cannot wipe it.
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Spawns one effect in a 64-byte record and sets ptr_8005C8BC as its per-frame handler. It
    /// then calls func_80045EC0 exactly twice with varied sizes. The arguments are: A0..A2 as the
    /// position at +8/+0xA/+0xC, A3 plus the 5th and 6th stack arguments for func_8006D58C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005C768(CpuContext c, IMemory m) {
        CallRing.Enter(0x8005C768);
        c.SP = c.SP - 72u;
        m.WriteU32(c.SP + 56u, c.S4);
        // ADDIU temp_reg, A0, 0
        c.S4 = c.A0;
        m.WriteU32(c.SP + 60u, c.S5);
        // ADDIU temp_reg, A1, 0
        c.S5 = c.A1;
        m.WriteU32(c.SP + 64u, c.S6);
        // ADDIU temp_reg, A2, 0
        c.S6 = c.A2;
        m.WriteU32(c.SP + 44u, c.S1);
        // ADDIU temp_reg, A3, 0
        c.S1 = c.A3;
        m.WriteU32(c.SP + 68u, c.RA);
        m.WriteU32(c.SP + 52u, c.S3);
        m.WriteU32(c.SP + 48u, c.S2);
        m.WriteU32(c.SP + 40u, c.S0);
        c.RA = 0x8005C7A0u;
        func_80043984(c, m);
        // ADDIU temp_reg, V0, 0
        c.S0 = c.V0;
        // ADDIU temp_reg, zero, -1
        c.V0 = 0xFFFFFFFFu;
        // The index from func_80043984 is stored globally before it is checked, so this word holds
        // -1 when the call yields no index.
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 0x4E58u, c.S0);
        // A result of -1 is treated as no index, and the method returns without writing any
        // record.
        if (c.S0 == c.V0) {
            c.V0 = 0x800B0000u;
        } else {
            // Record address = 0x800AF2E8 + index * 64. For example, index 3 gives 0x800AF3A8.
            c.V0 = 0x800B0000u;
            // ADDIU temp_reg, temp_reg, -3352
            c.V0 = c.V0 - 3352u;
            // SLL temp_reg, S0, 6
            c.S0 = c.S0 << 6;
            // ADDU temp_reg, temp_reg, V0
            c.S0 = c.S0 + c.V0;
            // ADDIU temp_reg, S0, 0
            c.A0 = c.S0;
            // ADDIU temp_reg, S1, 0
            c.A1 = c.S1;
            // 0x80060000 - 0x3744 = 0x8005C8BC, the address of ptr_8005C8BC, stored at +0x38 as
            // this record's handler.
            c.V0 = 0x80060000u;
            // SP+0x58 and SP+0x5C are the caller's 5th and 6th argument slots: this frame is 72
            // bytes, plus the 16-byte argument area.
            c.A2 = m.ReadU32(c.SP + 0x58u);
            c.A3 = m.ReadU32(c.SP + 0x5Cu);
            // ADDIU temp_reg, temp_reg, -14148
            c.V0 = c.V0 - 0x3744u;
            // SW temp_reg, offset: 56, base: S0
            m.WriteU32(c.S0 + 0x38u, c.V0);
            // ADDIU temp_reg, zero, 11
            c.V0 = 0xBu;
            // SH temp_reg, offset: 2, base: S0
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            c.RA = 0x8005C7ECu;
            func_8006D58C(c, m);
            // ADDIU temp_reg, zero, 0
            c.S1 = 0u;
            // S1 held the fourth argument only for the call above. From here on it counts loop
            // passes.
            c.RA = 0x8005C7F4u;
            func_8003246C(c, m);
            // ADDIU temp_reg, S0, 0
            c.A0 = c.S0;
            // ADDIU temp_reg, zero, 2
            c.A1 = 2u;
            // ORI temp_reg, zero, 5096
            c.V1 = 0x13E8u;
            // Only the low 12 bits are kept, so +0x12 starts anywhere in 0..4095. ptr_8005C8BC
            // later swings it by 75.
            c.V0 = c.V0 & 0xFFFu;
            // SH temp_reg, offset: 18, base: A0
            m.WriteU16(c.A0 + 0x12u, (ushort)c.V0);
            // ADDIU temp_reg, zero, -100
            c.V0 = 0xFFFFFF9Cu;
            // SH S4, offset: 8, base: A0
            m.WriteU16(c.A0 + 0x8u, (ushort)c.S4);
            // SH S5, offset: 10, base: A0
            m.WriteU16(c.A0 + 0xAu, (ushort)c.S5);
            // SH S6, offset: 12, base: A0
            m.WriteU16(c.A0 + 0xCu, (ushort)c.S6);
            // SH V1, offset: 20, base: A0
            m.WriteU16(c.A0 + 0x14u, (ushort)c.V1);
            // SH V1, offset: 22, base: A0
            m.WriteU16(c.A0 + 0x16u, (ushort)c.V1);
            // SH zero, offset: 24, base: A0
            m.WriteU16(c.A0 + 0x18u, (ushort)0);
            // SB zero, offset: 4, base: A0
            m.WriteU8(c.A0 + 0x4u, (byte)0);
            // SH zero, offset: 14, base: A0
            m.WriteU16(c.A0 + 0xEu, (ushort)0);
            // SH zero, offset: 16, base: A0
            m.WriteU16(c.A0 + 0x10u, (ushort)0);
            // SH temp_reg, offset: 30, base: A0
            m.WriteU16(c.A0 + 0x1Eu, (ushort)c.V0);
            // func_8006D400 receives the record in A0 and 2 in A1.
            c.RA = 0x8005C838u;
            func_8006D400(c, m);
            // ADDIU temp_reg, zero, 32
            c.S2 = 0x20u;
            // ADDIU temp_reg, zero, 128
            c.S3 = 0x80u;
            // S1 is 1 and then 2 after the increment, and the loop stops once it is not below 2,
            // so this body runs exactly twice.
            do {
                // ADDIU temp_reg, S1, 1
                c.S1 = c.S1 + 1u;
                c.RA = 0x8005C848u;
                func_8003246C(c, m);
                // ANDI temp_reg, V0, 31
                c.S0 = c.V0 & 0x1Fu;
                // ADDIU temp_reg, S0, 10
                c.S0 = c.S0 + 0xAu;
                c.RA = 0x8005C854u;
                func_8003246C(c, m);
                // ADDIU temp_reg, S4, 0
                c.A0 = c.S4;
                // ADDIU temp_reg, S5, 0
                c.A1 = c.S5;
                // ADDIU temp_reg, S6, 0
                c.A2 = c.S6;
                // ADDIU temp_reg, S0, 0
                c.A3 = c.S0;
                // ADDIU temp_reg, zero, 1
                c.V1 = 1u;
                // ANDI temp_reg, V0, 15
                c.V0 = c.V0 & 0xFu;
                // ADDIU temp_reg, V0, 10
                c.V0 = c.V0 + 0xAu;
                // SP+0x10..0x20 are the 5th to 9th arguments: 32, 32, 128, 1 and (result & 15) +
                // 10, in the range 10..25.
                m.WriteU32(c.SP + 0x10u, c.S2);
                m.WriteU32(c.SP + 0x14u, c.S2);
                m.WriteU32(c.SP + 0x18u, c.S3);
                m.WriteU32(c.SP + 0x1Cu, c.V1);
                m.WriteU32(c.SP + 0x20u, c.V0);
                c.RA = 0x8005C888u;
                func_80045EC0(c, m);
                // SLTI temp_reg, S1, 2
                c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
            } while (c.V0 != 0);
        }
        c.RA = m.ReadU32(c.SP + 68u);
        c.S6 = m.ReadU32(c.SP + 64u);
        c.S5 = m.ReadU32(c.SP + 60u);
        c.S4 = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 72u;
    }

    /// <summary>
    /// Per-frame handler for records spawned by func_8005C768. It runs for ten calls, with +0x18
    /// going from 0 to 9, and then hands the record to func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005C8BC(CpuContext c, IMemory m) {
        CallRing.Enter(0x8005C8BC);
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 44u, c.S3);
        // ADDIU temp_reg, A0, 0
        c.S3 = c.A0;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 40u, c.S2);
        m.WriteU32(c.SP + 36u, c.S1);
        m.WriteU32(c.SP + 32u, c.S0);
        c.A1 = (uint)m.ReadU16(c.S3 + 0x26u);
        c.A2 = (uint)m.ReadU16(c.S3 + 0x28u);
        c.A3 = (uint)m.ReadU16(c.S3 + 0x2Au);
        // SLL temp_reg, A1, 16
        c.A1 <<= 16;
        // SRA temp_reg, temp_reg, 16
        c.V0 = unchecked((uint)((int)c.A1 >> 16));
        // Each of +0x26/+0x28/+0x2A becomes v - (v >> 2) on its sign-extended value, which is
        // about three quarters. For example, 200 becomes 150 and -200 becomes -150.
        c.A1 = unchecked((uint)((int)c.A1 >> 18));
        // SUBU temp_reg, V0, temp_reg
        c.A1 = c.V0 - c.A1;
        // SLL temp_reg, A2, 16
        c.A2 <<= 16;
        // SRA temp_reg, temp_reg, 16
        c.V0 = unchecked((uint)((int)c.A2 >> 16));
        c.A2 = unchecked((uint)((int)c.A2 >> 18));
        // SUBU temp_reg, V0, temp_reg
        c.A2 = c.V0 - c.A2;
        // SLL temp_reg, A3, 16
        c.A3 <<= 16;
        // SRA temp_reg, temp_reg, 16
        c.V0 = unchecked((uint)((int)c.A3 >> 16));
        c.A3 = unchecked((uint)((int)c.A3 >> 18));
        // SUBU temp_reg, V0, temp_reg
        c.A3 = c.V0 - c.A3;
        c.RA = 0x8005C918u;
        func_8006D58C(c, m);
        // This flag is a single global word shared by every record using this handler, not a
        // per-record field. A value of 0 adds 75 to +0x12 and sets the flag to 1. A value of 1
        // subtracts 75 and sets it to 0. Any other value leaves both unchanged.
        c.V1 = m.ReadU32(c.GP + 0x5E0u);
        if (c.V1 == 0) {
            c.V0 = (uint)m.ReadU16(c.S3 + 0x12u);
            // ADDIU temp_reg, zero, 1
            c.V1 = 1u;
            m.WriteU32(c.GP + 0x5E0u, c.V1);
            // ADDIU temp_reg, V0, 75
            c.V0 = c.V0 + 0x4Bu;
            m.WriteU16(c.S3 + 0x12u, (ushort)c.V0);
        } else {
            // ADDIU temp_reg, zero, 1
            c.V0 = 0x1u;
            if (c.V1 == c.V0) {
                c.V0 = (uint)m.ReadU16(c.S3 + 0x12u);
                m.WriteU32(c.GP + 0x5E0u, 0u);
                // ADDIU temp_reg, V0, -75
                c.V0 = c.V0 - 0x4Bu;
                m.WriteU16(c.S3 + 0x12u, (ushort)c.V0);
            }
        }
        // ADDIU temp_reg, zero, 0
        c.A0 = 0u;
        // ADDIU temp_reg, zero, 128
        c.S2 = 0x80u;
        // LH A1, offset: 8, base: S3
        c.A1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x8u));
        // LH V1, offset: 24, base: S3
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x18u));
        // LH A2, offset: 10, base: S3
        c.A2 = unchecked((uint)(short)m.ReadU16(c.S3 + 0xAu));
        // LH A3, offset: 12, base: S3
        c.A3 = unchecked((uint)(short)m.ReadU16(c.S3 + 0xCu));
        // SLL temp_reg, V1, 1
        c.V0 = c.V1 << 1;
        // ADDU temp_reg, temp_reg, V1
        c.V0 = c.V0 + c.V1;
        // SLL temp_reg, temp_reg, 2
        c.V0 = c.V0 << 2;
        // SUBU temp_reg, S2, temp_reg
        c.V0 = c.S2 - c.V0;
        // The three stack arguments fall linearly with the counter t at +0x18: 128 - 12t, 64 - 6t
        // and 255 - 25t. At t = 0 these are 128, 64, 255; at t = 9 they are 20, 10, 30.
        m.WriteU32(c.SP + 0x10u, c.V0);
        // LH temp_reg, offset: 24, base: S3
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x18u));
        // ADDIU temp_reg, zero, 64
        c.S1 = 0x40u;
        // SLL temp_reg, V1, 1
        c.V0 = c.V1 << 1;
        // ADDU temp_reg, temp_reg, V1
        c.V0 = c.V0 + c.V1;
        // SLL temp_reg, temp_reg, 1
        c.V0 = c.V0 << 1;
        // SUBU temp_reg, S1, temp_reg
        c.V0 = c.S1 - c.V0;
        m.WriteU32(c.SP + 0x14u, c.V0);
        // LH temp_reg, offset: 24, base: S3
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x18u));
        // ADDIU temp_reg, zero, 255
        c.S0 = 0xFFu;
        // SLL temp_reg, V1, 1
        c.V0 = c.V1 << 1;
        // ADDU temp_reg, temp_reg, V1
        c.V0 = c.V0 + c.V1;
        // SLL temp_reg, temp_reg, 3
        c.V0 = c.V0 << 3;
        // ADDU temp_reg, temp_reg, V1
        c.V0 = c.V0 + c.V1;
        // SUBU temp_reg, S0, temp_reg
        c.V0 = c.S0 - c.V0;
        m.WriteU32(c.SP + 0x18u, c.V0);
        c.RA = 0x8005C9C4u;
        func_8005D6FC(c, m);
        // ADDIU temp_reg, zero, 1
        c.A0 = 1u;
        // LH A1, offset: 8, base: S3
        c.A1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x8u));
        // LH V1, offset: 24, base: S3
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x18u));
        // LH A2, offset: 10, base: S3
        c.A2 = unchecked((uint)(short)m.ReadU16(c.S3 + 0xAu));
        // LH A3, offset: 12, base: S3
        c.A3 = unchecked((uint)(short)m.ReadU16(c.S3 + 0xCu));
        // SLLV temp_reg, V1, A0
        c.V0 = c.V1 << ((int)c.A0 & 0x1F);
        // ADDU temp_reg, temp_reg, V1
        c.V0 = c.V0 + c.V1;
        // SLL temp_reg, temp_reg, 2
        c.V0 = c.V0 << 2;
        // SUBU temp_reg, S2, temp_reg
        c.S2 = c.S2 - c.V0;
        m.WriteU32(c.SP + 0x10u, c.S2);
        // LH temp_reg, offset: 24, base: S3
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x18u));
        // SLLV temp_reg, V1, A0
        c.V0 = c.V1 << ((int)c.A0 & 0x1F);
        // ADDU temp_reg, temp_reg, V1
        c.V0 = c.V0 + c.V1;
        // SLLV temp_reg, temp_reg, A0
        c.V0 = c.V0 << ((int)c.A0 & 0x1F);
        // SUBU temp_reg, S1, temp_reg
        c.S1 = c.S1 - c.V0;
        m.WriteU32(c.SP + 0x14u, c.S1);
        // LH temp_reg, offset: 24, base: S3
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S3 + 0x18u));
        // SLLV temp_reg, V1, A0
        c.V0 = c.V1 << ((int)c.A0 & 0x1F);
        // ADDU temp_reg, temp_reg, V1
        c.V0 = c.V0 + c.V1;
        // SLL temp_reg, temp_reg, 3
        c.V0 = c.V0 << 3;
        // ADDU temp_reg, temp_reg, V1
        c.V0 = c.V0 + c.V1;
        // SUBU temp_reg, S0, temp_reg
        c.S0 = c.S0 - c.V0;
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x8005CA2Cu;
        func_8005D6FC(c, m);
        // The counter is read before the increment, so both calls above use the old value.
        // Reaching 10 ends this handler's work on the record.
        c.V0 = (uint)m.ReadU16(c.S3 + 0x18u);
        // ADDIU temp_reg, V0, 1
        c.V0 = c.V0 + 0x1u;
        // SH V0, offset: 24, base: S3
        m.WriteU16(c.S3 + 0x18u, (ushort)c.V0);
        // SLL temp_reg, V0, 16
        c.V0 = c.V0 << 16;
        // SRA temp_reg, temp_reg, 16
        c.V0 = unchecked((uint)((int)c.V0 >> 16));
        // SLTI temp_reg, V0, 10
        c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
        if (c.V0 == 0) {
            // ADDIU temp_reg, S3, 0
            c.A0 = c.S3;
            c.RA = 0x8005CA58u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 48u);
        c.S3 = m.ReadU32(c.SP + 44u);
        c.S2 = m.ReadU32(c.SP + 40u);
        c.S1 = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// Spawns a record with ptr_8005CB48 as its handler, position from A0..A2 at +8/+0xA/+0xC, 255,
    /// 255, 255 for func_8006D58C, and +0x10 = 1024.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005CA74(CpuContext c, IMemory m) {
        CallRing.Enter(0x8005CA74);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        // ADDIU temp_reg, A0, 0
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        // ADDIU temp_reg, A1, 0
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28u, c.S3);
        // ADDIU temp_reg, A2, 0
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x8005CA9Cu;
        func_80043984(c, m);
        // ADDIU temp_reg, V0, 0
        c.S0 = c.V0;
        // ADDIU temp_reg, zero, -1
        c.V0 = 0xFFFFFFFFu;
        // As in func_8005C768, the index is published before the -1 check. A result of -1 writes
        // no record.
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 0x4E58u, c.S0);
        if (c.S0 == c.V0) {
            c.V0 = 0x800B0000u;
        } else {
            c.V0 = 0x800B0000u;
            // ADDIU temp_reg, temp_reg, -3352
            c.V0 = c.V0 - 3352u;
            // SLL temp_reg, S0, 6
            c.S0 = c.S0 << 6;
            // ADDU temp_reg, temp_reg, V0
            c.S0 = c.S0 + c.V0;
            // ADDIU temp_reg, S0, 0
            c.A0 = c.S0;
            // 0x80060000 - 0x34B8 = 0x8005CB48, the address of ptr_8005CB48, stored as the
            // handler.
            c.V0 = 0x80060000u;
            // ADDIU temp_reg, temp_reg, -13496
            c.V0 = c.V0 - 0x34B8u;
            // SW temp_reg, offset: 56, base: S0
            m.WriteU32(c.S0 + 0x38u, c.V0);
            // ADDIU temp_reg, zero, 25
            c.V0 = 0x19u;
            // ADDIU temp_reg, zero, 255
            c.A1 = 0xFFu;
            // ADDIU temp_reg, A1, 0
            c.A2 = c.A1;
            // ADDIU temp_reg, A1, 0
            c.A3 = c.A1;
            // SH temp_reg, offset: 2, base: S0
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            c.RA = 0x8005CAE8u;
            func_8006D58C(c, m);
            // ADDIU temp_reg, zero, 2
            c.A0 = 2u;
            // ADDIU temp_reg, zero, 1024
            c.V0 = 0x400u;
            // SH zero, offset: 30, base: S0
            m.WriteU16(c.S0 + 0x1Eu, (ushort)0);
            // SB zero, offset: 4, base: S0
            m.WriteU8(c.S0 + 0x4u, (byte)0);
            // SH S1, offset: 8, base: S0
            m.WriteU16(c.S0 + 0x8u, (ushort)c.S1);
            // SH S2, offset: 10, base: S0
            m.WriteU16(c.S0 + 0xAu, (ushort)c.S2);
            // SH S3, offset: 12, base: S0
            m.WriteU16(c.S0 + 0xCu, (ushort)c.S3);
            // SH zero, offset: 32, base: S0
            m.WriteU16(c.S0 + 0x20u, (ushort)0);
            // SH zero, offset: 34, base: S0
            m.WriteU16(c.S0 + 0x22u, (ushort)0);
            // SH zero, offset: 36, base: S0
            m.WriteU16(c.S0 + 0x24u, (ushort)0);
            // SH zero, offset: 20, base: S0
            m.WriteU16(c.S0 + 0x14u, (ushort)0);
            // SH zero, offset: 22, base: S0
            m.WriteU16(c.S0 + 0x16u, (ushort)0);
            // SH zero, offset: 24, base: S0
            m.WriteU16(c.S0 + 0x18u, (ushort)0);
            // SH zero, offset: 14, base: S0
            m.WriteU16(c.S0 + 0xEu, (ushort)0);
            // SH temp_reg, offset: 16, base: S0
            m.WriteU16(c.S0 + 0x10u, (ushort)c.V0);
            // SH zero, offset: 18, base: S0
            m.WriteU16(c.S0 + 0x12u, (ushort)0);
            c.RA = 0x8005CB2Cu;
            func_800437DC(c, m);
        }
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Per-frame handler for records from func_8005CA74. It runs twelve times, with +0x18 going
    /// from 0 to 11.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005CB48(CpuContext c, IMemory m) {
        CallRing.Enter(0x8005CB48);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        // ADDIU temp_reg, A0, 0
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        // LH temp_reg, offset: 24, base: S0
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x18u));
        // On the first call (counter 0) the three values keep the 255s set at spawn. From the
        // second call on they are cut to about three quarters each frame, as in ptr_8005C8BC.
        if ((int)c.V0 > 0) {
            c.A1 = (uint)m.ReadU16(c.S0 + 0x26u);
            c.A2 = (uint)m.ReadU16(c.S0 + 0x28u);
            c.A3 = (uint)m.ReadU16(c.S0 + 0x2Au);
            // SLL temp_reg, A1, 16
            c.A1 <<= 16;
            // SRA temp_reg, temp_reg, 16
            c.T0 = unchecked((uint)((int)c.A1 >> 16));
            c.A1 = unchecked((uint)((int)c.A1 >> 18));
            // SLL temp_reg, A2, 16
            c.A2 <<= 16;
            // SRA temp_reg, temp_reg, 16
            c.V1 = unchecked((uint)((int)c.A2 >> 16));
            c.A2 = unchecked((uint)((int)c.A2 >> 18));
            // SLL temp_reg, A3, 16
            c.A3 <<= 16;
            // SRA temp_reg, temp_reg, 16
            c.V0 = unchecked((uint)((int)c.A3 >> 16));
            c.A3 = unchecked((uint)((int)c.A3 >> 18));
            // SUBU temp_reg, T0, temp_reg
            c.A1 = c.T0 - c.A1;
            // SUBU temp_reg, V1, temp_reg
            c.A2 = c.V1 - c.A2;
            // SUBU temp_reg, V0, temp_reg
            c.A3 = c.V0 - c.A3;
            c.RA = 0x8005CBA8u;
            func_8006D58C(c, m);
        }
        // +0x14 and +0x16 start at 0 and grow by 2000 per call. After twelve calls they reach
        // 24000, which is still below the signed 16-bit limit of 32767.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x14u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x16u);
        // ADDIU temp_reg, temp_reg, 2000
        c.V0 = c.V0 + 0x7D0u;
        // SH temp_reg, offset: 20, base: S0
        m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x18u);
        // ADDIU temp_reg, temp_reg, 2000
        c.V1 = c.V1 + 0x7D0u;
        // SH temp_reg, offset: 22, base: S0
        m.WriteU16(c.S0 + 0x16u, (ushort)c.V1);
        // ADDIU temp_reg, V0, 1
        c.V0 = c.V0 + 0x1u;
        // SH temp_reg, offset: 24, base: S0
        m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
        // SLL temp_reg, V0, 16
        c.V0 = c.V0 << 16;
        // SRA temp_reg, temp_reg, 16
        c.V0 = unchecked((uint)((int)c.V0 >> 16));
        // SLTI temp_reg, V0, 12
        c.V0 = (uint)((int)c.V0 < 12 ? 1 : 0);
        // The record is handed to func_80043B50 once the counter reaches 12.
        if (c.V0 == 0) {
            c.A0 = c.S0;
            c.RA = 0x8005CBE8u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Spawns a record with ptr_8005CCF4 as its handler. A0..A2 become the position; A3 and the 5th
    /// and 6th stack arguments become the per-frame step at +0x20/+0x22/+0x24.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8005CBF8(CpuContext c, IMemory m) {
        CallRing.Enter(0x8005CBF8);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        // ADDIU temp_reg, A0, 0
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        // ADDIU temp_reg, A1, 0
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28u, c.S3);
        // ADDIU temp_reg, A2, 0
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32u, c.S4);
        // ADDIU temp_reg, A3, 0
        c.S4 = c.A3;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x8005CC28u;
        func_80043984(c, m);
        // ADDIU temp_reg, V0, 0
        c.S0 = c.V0;
        // ADDIU temp_reg, zero, -1
        c.V0 = 0xFFFFFFFFu;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 0x4E58u, c.S0);
        if (c.S0 == c.V0) {
            c.V0 = 0x800B0000u;
        } else {
            c.V0 = 0x800B0000u;
            // ADDIU temp_reg, temp_reg, -3352
            c.V0 = c.V0 - 3352u;
            // SLL temp_reg, S0, 6
            c.S0 = c.S0 << 6;
            // ADDU temp_reg, temp_reg, V0
            c.S0 = c.S0 + c.V0;
            // ADDIU temp_reg, S0, 0
            c.A0 = c.S0;
            // 0x80060000 - 0x330C = 0x8005CCF4, the address of ptr_8005CCF4, stored as the
            // handler.
            c.V0 = 0x80060000u;
            // ADDIU temp_reg, temp_reg, -13068
            c.V0 = c.V0 - 0x330Cu;
            // SW temp_reg, offset: 56, base: S0
            m.WriteU32(c.S0 + 0x38u, c.V0);
            // ADDIU temp_reg, zero, 20
            c.V0 = 0x14u;
            // ADDIU temp_reg, zero, 255
            c.A1 = 0xFFu;
            // ADDIU temp_reg, A1, 0
            c.A2 = c.A1;
            // ADDIU temp_reg, A1, 0
            c.A3 = c.A1;
            // SH temp_reg, offset: 2, base: S0
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            c.RA = 0x8005CC74u;
            func_8006D58C(c, m);
            // ADDIU temp_reg, zero, -150
            c.V0 = 0xFFFFFF6Au;
            // SH V0, offset: 30, base: S0
            m.WriteU16(c.S0 + 0x1Eu, (ushort)c.V0);
            // SB zero, offset: 4, base: S0
            m.WriteU8(c.S0 + 0x4u, (byte)0);
            // SH S1, offset: 8, base: S0
            m.WriteU16(c.S0 + 0x8u, (ushort)c.S1);
            // SH S2, offset: 10, base: S0
            m.WriteU16(c.S0 + 0xAu, (ushort)c.S2);
            // SH S3, offset: 12, base: S0
            m.WriteU16(c.S0 + 0xCu, (ushort)c.S3);
            // SH S4, offset: 32, base: S0
            m.WriteU16(c.S0 + 0x20u, (ushort)c.S4);
            // LW temp_reg, offset: 56, base: SP
            c.V0 = m.ReadU32(c.SP + 0x38u);
            // SH temp_reg, offset: 34, base: S0
            m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
            // LW temp_reg, offset: 60, base: SP
            c.V0 = m.ReadU32(c.SP + 0x3Cu);
            // SH zero, offset: 24, base: S0
            m.WriteU16(c.S0 + 0x18u, (ushort)0);
            // SH zero, offset: 14, base: S0
            m.WriteU16(c.S0 + 0xEu, (ushort)0);
            // SH zero, offset: 16, base: S0
            m.WriteU16(c.S0 + 0x10u, (ushort)0);
            // SH temp_reg, offset: 36, base: S0
            m.WriteU16(c.S0 + 0x24u, (ushort)c.V0);
            // ADDIU temp_reg, zero, 16384
            c.V0 = 0x4000u;
            // SH temp_reg, offset: 20, base: S0
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            // SH temp_reg, offset: 22, base: S0
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            c.RA = 0x8005CCC0u;
            func_8003246C(c, m);
            // ADDIU temp_reg, zero, 2
            c.A0 = 2u;
            // ANDI temp_reg, V0, 4095
            c.V0 = c.V0 & 0xFFFu;
            // SH temp_reg, offset: 18, base: S0
            m.WriteU16(c.S0 + 0x12u, (ushort)c.V0);
            // SH zero, offset: 52, base: S0
            m.WriteU16(c.S0 + 0x34u, (ushort)0);
            c.RA = 0x8005CCD4u;
            func_800437DC(c, m);
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Per-frame handler for records from func_8005CBF8. It moves the position by the step, fades,
    /// shrinks, and runs for twelve calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8005CCF4(CpuContext c, IMemory m) {
        CallRing.Enter(0x8005CCF4);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        // ADDIU temp_reg, A0, 0
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        // LHU temp_reg, offset: 8, base: S0
        c.V0 = (uint)m.ReadU16(c.S0 + 0x8u);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x20u);
        // LHU temp_reg, offset: 34, base: S0
        c.A0 = (uint)m.ReadU16(c.S0 + 0x22u);
        c.A1 = (uint)m.ReadU16(c.S0 + 0x24u);
        // ADDU temp_reg, V0, V1
        c.V0 = c.V0 + c.V1;
        c.V1 = (uint)m.ReadU16(c.S0 + 0xCu);
        // SH temp_reg, offset: 8, base: S0
        m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 0xAu);
        c.V1 = c.V1 + c.A1;
        // SH temp_reg, offset: 12, base: S0
        m.WriteU16(c.S0 + 0xCu, (ushort)c.V1);
        // LH temp_reg, offset: 52, base: S0
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x34u));
        c.V0 = c.V0 + c.A0;
        // SH temp_reg, offset: 10, base: S0
        m.WriteU16(c.S0 + 0xAu, (ushort)c.V0);
        c.V0 = 0xFFFFFFFFu;
        // Only a halfword reading -1 at +0x34 adds a further 300 to the X position at +8.
        if (c.V1 != c.V0) {
            // ADDIU temp_reg, S0, 0
            c.A0 = c.S0;
        } else {
            // ADDIU temp_reg, S0, 0
            c.A0 = c.S0;
            // LHU temp_reg, offset: 8, base: S0
            c.V0 = (uint)m.ReadU16(c.S0 + 0x8u);
            // ADDIU temp_reg, V0, 300
            c.V0 = c.V0 + 0x12Cu;
            // SH temp_reg, offset: 8, base: S0
            m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
        }
        c.A1 = (uint)m.ReadU16(c.S0 + 0x26u);
        c.A2 = (uint)m.ReadU16(c.S0 + 0x28u);
        c.A3 = (uint)m.ReadU16(c.S0 + 0x2Au);
        // SLL temp_reg, A1, 16
        c.A1 <<= 16;
        // SRA temp_reg, temp_reg, 16
        c.T0 = unchecked((uint)((int)c.A1 >> 16));
        c.A1 = unchecked((uint)((int)c.A1 >> 18));
        // SLL temp_reg, A2, 16
        c.A2 <<= 16;
        // SRA temp_reg, temp_reg, 16
        c.V1 = unchecked((uint)((int)c.A2 >> 16));
        c.A2 = unchecked((uint)((int)c.A2 >> 18));
        // SLL temp_reg, A3, 16
        c.A3 <<= 16;
        // SRA temp_reg, temp_reg, 16
        c.V0 = unchecked((uint)((int)c.A3 >> 16));
        c.A3 = unchecked((uint)((int)c.A3 >> 18));
        // SUBU temp_reg, T0, temp_reg
        c.A1 = c.T0 - c.A1;
        // SUBU temp_reg, V1, temp_reg
        c.A2 = c.V1 - c.A2;
        // SUBU temp_reg, V0, temp_reg
        c.A3 = c.V0 - c.A3;
        c.RA = 0x8005CD94u;
        func_8006D58C(c, m);
        // LH temp_reg, offset: 24, base: S0
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x18u));
        // LH temp_reg, offset: 24, base: S0
        c.A0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x18u));
        // SLL temp_reg, V1, 2
        c.V0 = c.V1 << 2;
        // ADDU temp_reg, temp_reg, V1
        c.V0 = c.V0 + c.V1;
        // SLL temp_reg, temp_reg, 4
        c.V1 = c.V0 << 4;
        // SUBU temp_reg, temp_reg, V0
        c.V1 = c.V1 - c.V0;
        // ADDIU temp_reg, zero, 1024
        c.V0 = 0x400u;
        // SUBU temp_reg, V0, temp_reg
        c.V0 = c.V0 - c.V1;
        // SH V0, offset: 22, base: S0
        m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
        // Only on the first call (t = 0), each step component is pushed away from zero by 0..31. A
        // non-negative value, including 0, gains; a negative value loses, so the sign never flips.
        if (c.A0 != 0) {
            // SH V0, offset: 20, base: S0
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
        } else {
            // SH V0, offset: 20, base: S0
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            // LH temp_reg, offset: 32, base: S0
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x20u));
            if ((int)c.V0 >= 0) {
                c.RA = 0x8005CDD8u;
                func_8003246C(c, m);
                // LHU temp_reg, offset: 32, base: S0
                c.V1 = (uint)m.ReadU16(c.S0 + 0x20u);
                // ANDI temp_reg, V0, 31
                c.V0 = c.V0 & 0x1Fu;
                // ADDU temp_reg, V1, V0
                c.V1 = c.V1 + c.V0;
            } else {
                c.RA = 0x8005CDF0u;
                func_8003246C(c, m);
                // LHU temp_reg, offset: 32, base: S0
                c.V1 = (uint)m.ReadU16(c.S0 + 0x20u);
                // ANDI temp_reg, V0, 31
                c.V0 = c.V0 & 0x1Fu;
                // SUBU temp_reg, V1, temp_reg
                c.V1 = c.V1 - c.V0;
            }
            // SH V1, offset: 32, base: S0
            m.WriteU16(c.S0 + 0x20u, (ushort)c.V1);
            // LH temp_reg, offset: 34, base: S0
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x22u));
            if ((int)c.V0 >= 0) {
                c.RA = 0x8005CE18u;
                func_8003246C(c, m);
                // LHU temp_reg, offset: 34, base: S0
                c.V1 = (uint)m.ReadU16(c.S0 + 0x22u);
                // ANDI temp_reg, V0, 31
                c.V0 = c.V0 & 0x1Fu;
                // ADDU temp_reg, V1, V0
                c.V1 = c.V1 + c.V0;
            } else {
                c.RA = 0x8005CE30u;
                func_8003246C(c, m);
                // LHU temp_reg, offset: 34, base: S0
                c.V1 = (uint)m.ReadU16(c.S0 + 0x22u);
                // ANDI temp_reg, V0, 31
                c.V0 = c.V0 & 0x1Fu;
                c.V1 = c.V1 - c.V0;
            }
            // SH V1, offset: 34, base: S0
            m.WriteU16(c.S0 + 0x22u, (ushort)c.V1);
            // LH temp_reg, offset: 36, base: S0
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x24u));
            if ((int)c.V0 >= 0) {
                c.RA = 0x8005CE58u;
                func_8003246C(c, m);
                // LHU temp_reg, offset: 36, base: S0
                c.V1 = (uint)m.ReadU16(c.S0 + 0x24u);
                // ANDI temp_reg, V0, 31
                c.V0 = c.V0 & 0x1Fu;
                // ADDU temp_reg, V1, V0
                c.V1 = c.V1 + c.V0;
            } else {
                c.RA = 0x8005CE70u;
                func_8003246C(c, m);
                // LHU temp_reg, offset: 36, base: S0
                c.V1 = (uint)m.ReadU16(c.S0 + 0x24u);
                // ANDI temp_reg, V0, 31
                c.V0 = c.V0 & 0x1Fu;
                c.V1 = c.V1 - c.V0;
            }
            m.WriteU16(c.S0 + 0x24u, (ushort)c.V1);
        }
        // The counter is incremented last, so everything above used the old value. The record is
        // handed to func_80043B50 at 12.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x18u);
        // ADDIU temp_reg, V0, 1
        c.V0 = c.V0 + 0x1u;
        // SH V0, offset: 24, base: S0
        m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
        // SLL temp_reg, V0, 16
        c.V0 = c.V0 << 16;
        // SRA temp_reg, temp_reg, 16
        c.V0 = unchecked((uint)((int)c.V0 >> 16));
        // SLTI temp_reg, V0, 12
        c.V0 = (uint)((int)c.V0 < 12 ? 1 : 0);
        if (c.V0 == 0) {
            c.A0 = c.S0;
            c.RA = 0x8005CEACu;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
