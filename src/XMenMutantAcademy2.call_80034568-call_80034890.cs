/*
 * Handlers that each take a 32-bit operand in S1, apply it to the block of memory addressed by S2
 * (by storing fields, capping values or calling helpers), and then run one shared tail. The tail
 * adds one to the 16-bit counter at S2+0x420 and tests the word at SP+0x34. If that word is
 * nonzero, control passes to call_800344B8 with V0 set to 0x800B0000. If it is zero, func_80037510
 * runs with the word just above the frame as A0, then the saved registers are reloaded and the
 * 0x68-byte frame is popped, so every handler needs that frame live with RA, FP and S7 down to S0
 * saved at SP+0x64 down to SP+0x40. Several handlers split S1 into bytes: for S1 = 0x12345678,
 * byte 0 is 0x78 and byte 3 is 0x12.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Stores bytes of S1 into three halfwords of the S2 block and, when allowed, calls
    /// func_80036BF4. Byte 1 goes to 0x450 only while that field is zero, so the first nonzero
    /// value stays until something else clears it; byte 2 always goes to 0x490 and byte 3 to 0x492.
    /// With S1 = 0x12345678 and 0x450 empty, the three fields become 0x56, 0x34 and 0x12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034568(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80034568);
        // Signed halfword load; any nonzero value, negative included, keeps byte 1 from being
        // stored.
        c.V0 = unchecked((uint)unchecked((short)m.ReadU16(c.S2 + 0x450))); // lh $v0, 0x450($s2)
        if (c.V0 != 0)
        {
            c.V0 = unchecked(((uint)((int)c.S1 >> 16))); // sra $v0, $s1, 16
        }
        else
        {
            c.V0 = unchecked(((uint)((int)c.S1 >> 16))); // sra $v0, $s1, 16
            c.V0 = unchecked(((uint)((int)c.S1 >> 8))); // sra $v0, $s1, 8
            c.V0 = c.V0 & 0xFF; // andi $v0, $v0, 0xFF
            m.WriteU16(c.S2 + 0x450, (ushort)c.V0); // sh $v0, 0x450($s2)
            c.V0 = unchecked(((uint)((int)c.S1 >> 16))); // sra $v0, $s1, 16
        }
        // Read before the stores below, this word decides whether func_80036BF4 may run; only a
        // zero word lets it.
        c.V1 = m.ReadU32(c.S2 + 0x44);
        c.V0 = c.V0 & 0xFF; // andi $v0, $v0, 0xFF
        m.WriteU16(c.S2 + 0x490, (ushort)c.V0); // sh $v0, 0x490($s2)
        // S1 is unsigned, so this shift is logical and yields the top byte as 0 to 255 with no
        // sign bits.
        c.V0 = unchecked(c.S1 >> 24);
        if (c.V1 != 0)
        {
            m.WriteU16(c.S2 + 0x492, (ushort)c.V0); // sh $v0, 0x492($s2)
        }
        else
        {
            m.WriteU16(c.S2 + 0x492, (ushort)c.V0); // sh $v0, 0x492($s2)
            // Byte 0 of S1 is both the gate and the fourth argument: a zero byte skips the call.
            c.A3 = c.S1 & 0xFF; // andi $a3, $s1, 0xFF
            if (c.A3 != 0)
            {
                // Arguments are the signed halfword at S2 less one, the word at S2+0x34, and the
                // word at S2+0x30 plus one; the word at S2+0x64 is cleared before the call.
                c.A1 = m.ReadU32(c.S2 + 0x34);
                c.A0 = unchecked((uint)(short)m.ReadU16(c.S2));
                c.A2 = m.ReadU32(c.S2 + 0x30);
                m.WriteU32(c.S2 + 0x64, 0);
                c.A0 = unchecked(c.A0 - 1);
                c.A2 = unchecked(c.A2 + 1);
                c.RA = 0x80034728;
                XMenMutantAcademy2.func_80036BF4(c, m);
            }
        }
        // Shared tail; the counter wraps from 0xFFFF to 0 because only 16 bits are stored back.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        // A nonzero word here hands control to call_800344B8 and returns without reloading saved
        // registers or moving SP.
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        // SP+0x68 is the first word past this 0x68-byte frame, read before SP moves.
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        // Saved registers are reloaded only after func_80037510 returns, so that call still runs
        // with this handler's S2 and other values; from here on S2 no longer addresses the block.
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        // Pops the frame, leaving SP at the word that was passed as A0 above.
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Writes S1's bytes into a record chosen by the signed halfword at S2+0x40C, unless that index
    /// equals S6, in which case nothing is stored. Byte 0 goes to 0x450, byte 2 to 0x490 and byte 3
    /// to 0x492 of the record, and the byte at 0x5A5 is cleared.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800345C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800345C0);
        c.V1 = unchecked((uint)unchecked((short)m.ReadU16(c.S2 + 0x40C))); // lh $v1, 0x40C($s2)
        if (c.V1 == c.S6)
        {
            c.V0 = c.V1 << 3; // sll $v0, $v1, 3
        }
        else
        {
            // This shift-and-subtract chain multiplies the index v by 1620: 8v - v = 7v, times 4
            // is 28v, minus v is 27v, then 27v*16 - 27v = 405v, times 4 is 1620v. Index 2 gives
            // 3240 bytes past the base.
            c.V0 = c.V1 << 3; // sll $v0, $v1, 3
            c.V0 = unchecked(c.V0 - c.V1); // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = unchecked(c.V0 - c.V1); // subu $v0, $v0, $v1
            c.V1 = c.V0 << 4; // sll $v1, $v0, 4
            c.V1 = unchecked(c.V1 - c.V0); // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V0 = 0x800B0000;
            // The base is 0x800B0000 - 0x267C = 0x800AD984; the record address is that base plus
            // 1620 times the index.
            c.V0 = unchecked(c.V0 - 0x267C); // addiu $v0, $v0, -0x267C
            c.V1 = unchecked(c.V1 + c.V0); // addu $v1, $v1, $v0
            c.V0 = c.S1 & 0xFF; // andi $v0, $s1, 0xFF
            // Unlike call_80034568, byte 0 is stored here whatever 0x450 already holds.
            m.WriteU16(c.V1 + 0x450, (ushort)c.V0); // sh $v0, 0x450($v1)
            c.V0 = unchecked(((uint)((int)c.S1 >> 16))); // sra $v0, $s1, 16
            c.V0 = c.V0 & 0xFF; // andi $v0, $v0, 0xFF
            m.WriteU16(c.V1 + 0x490, (ushort)c.V0); // sh $v0, 0x490($v1)
            c.V0 = unchecked(c.S1 >> 24);
            m.WriteU16(c.V1 + 0x492, (ushort)c.V0); // sh $v0, 0x492($v1)
            m.WriteU8(c.V1 + 0x5a5, (byte)0); // sb $zero, 0x5A5($v1)
        }
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Stores only bits 0-7 of S1 at S2+0x5A5, the byte that call_800345C0 clears in a record, then
    /// runs the shared tail.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034618(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80034618);
        m.WriteU8(c.S2 + 0x5a5, unchecked((byte)c.S1)); // sb $s1, 0x5A5($s2)
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Stores the low 16 bits of S1 at S2+0x624; higher bits are dropped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034620(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80034620);
        m.WriteU16(c.S2 + 0x624, (ushort)c.S1); // sh $s1, 0x624($s2)
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// When the word at S2+0x30 is nonzero, adds S1 to the halfwords at S2+0x5EE, 0x5F0 and 0x5F2
    /// and caps each from above, at 0x1400 (5120), 0x1E00 (7680) and 0x2800 (10240) in that order.
    /// There is no lower bound, so a negative S1 can take them below zero. Example: 0x5EE at 0x1300
    /// plus S1 = 0x200 gives 0x1500 = 5376, which is not below 5121 and is replaced by 0x1400.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034628(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80034628);
        c.V0 = m.ReadU32(c.S2 + 0x30);
        if (c.V0 != 0)
        {
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x5F0);
            // Sums are formed in 32 bits but stored as 16, so only the low half of S1 counts; a
            // sum above 0x7FFF is read back as negative and kept as stored.
            c.V0 = unchecked(c.V0 + c.S1); // addu $v0, $v0, $s1
            m.WriteU16(c.S2 + 0x5EE, (ushort)c.V0); // sh $v0, 0x5EE($s2)
            c.V0 = (uint)m.ReadU16(c.S2 + 0x5F2);
            c.V1 = unchecked(c.V1 + c.S1); // addu $v1, $v1, $s1
            m.WriteU16(c.S2 + 0x5F0, (ushort)c.V1); // sh $v1, 0x5F0($s2)
            // Compared as signed: slti against 0x1401 is true for everything up to 0x1400, so a
            // value exactly at the cap is left as it is.
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5EE);
            // V0 becomes the new 0x5F2 value, written in both arms below before its own cap is
            // checked further down.
            c.V0 = unchecked(c.V0 + c.S1); // addu $v0, $v0, $s1
            c.V1 = ((int)c.V1 < 5121) ? 1u : 0u; // slti $v1, $v1, 0x1401
            if (c.V1 != 0)
            {
                m.WriteU16(c.S2 + 0x5F2, (ushort)c.V0); // sh $v0, 0x5F2($s2)
            }
            else
            {
                m.WriteU16(c.S2 + 0x5F2, (ushort)c.V0); // sh $v0, 0x5F2($s2)
                c.V0 = 0x1400; // addiu $v0, $zero, 0x1400
                m.WriteU16(c.S2 + 0x5EE, (ushort)c.V0); // sh $v0, 0x5EE($s2)
            }
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0);
            c.V0 = ((int)c.V0 < 7681) ? 1u : 0u; // slti $v0, $v0, 0x1E01
            if (c.V0 != 0)
            {
                c.V0 = 0x1E00; // addiu $v0, $zero, 0x1E00
            }
            else
            {
                c.V0 = 0x1E00; // addiu $v0, $zero, 0x1E00
                m.WriteU16(c.S2 + 0x5F0, (ushort)c.V0); // sh $v0, 0x5F0($s2)
            }
            // Re-read after its store, so the cap is applied to the summed value.
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2);
            c.V0 = ((int)c.V0 < 10241) ? 1u : 0u; // slti $v0, $v0, 0x2801
            if (c.V0 != 0)
            {
                c.V0 = 0x2800; // addiu $v0, $zero, 0x2800
            }
            else
            {
                c.V0 = 0x2800; // addiu $v0, $zero, 0x2800
                m.WriteU16(c.S2 + 0x5F2, (ushort)c.V0); // sh $v0, 0x5F2($s2)
            }
        }
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Sets the byte at S2+0x596 to 1 and stores S1's low byte at 0x597; call_800346B4 clears the
    /// same byte at 0x596.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800346A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800346A4);
        c.V0 = 0x1;
        m.WriteU8(c.S2 + 0x596, unchecked((byte)c.V0)); // sb $v0, 0x596($s2)
        m.WriteU8(c.S2 + 0x597, unchecked((byte)c.S1)); // sb $s1, 0x597($s2)
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Clears the byte at S2+0x596 and leaves 0x597 unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800346B4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800346B4);
        m.WriteU8(c.S2 + 0x596, (byte)0);
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Same stores and func_80036BF4 call as call_80034568, but all skipped when the byte at
    /// S2+0x5A1 is zero; this handler also leaves the word at S2+0x64 untouched before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800346BC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800346BC);
        c.V0 = (uint)m.ReadU8(c.S2 + 0x5A1);
        if (c.V0 != 0)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x450);
            if (c.V0 != 0)
            {
                c.V0 = unchecked(((uint)((int)c.S1 >> 16))); // sra $v0, $s1, 16
            }
            else
            {
                c.V0 = unchecked(((uint)((int)c.S1 >> 16))); // sra $v0, $s1, 16
                c.V0 = unchecked(((uint)((int)c.S1 >> 8))); // sra $v0, $s1, 8
                c.V0 = c.V0 & 0xFF; // andi $v0, $v0, 0xFF
                m.WriteU16(c.S2 + 0x450, (ushort)c.V0); // sh $v0, 0x450($s2)
                c.V0 = unchecked(((uint)((int)c.S1 >> 16))); // sra $v0, $s1, 16
            }
            c.V1 = m.ReadU32(c.S2 + 0x44);
            c.V0 = c.V0 & 0xFF; // andi $v0, $v0, 0xFF
            m.WriteU16(c.S2 + 0x490, (ushort)c.V0); // sh $v0, 0x490($s2)
            c.V0 = unchecked(c.S1 >> 24);
            if (c.V1 != 0)
            {
                m.WriteU16(c.S2 + 0x492, (ushort)c.V0); // sh $v0, 0x492($s2)
            }
            else
            {
                m.WriteU16(c.S2 + 0x492, (ushort)c.V0); // sh $v0, 0x492($s2)
                // Byte 0 of S1 again gates the call and is passed as A3.
                c.A3 = c.S1 & 0xFF; // andi $a3, $s1, 0xFF
                if (c.A3 != 0)
                {
                    c.A1 = m.ReadU32(c.S2 + 0x34);
                    c.A0 = unchecked((uint)(short)m.ReadU16(c.S2));
                    c.A2 = m.ReadU32(c.S2 + 0x30);
                    c.A0 = unchecked(c.A0 - 1);
                    c.A2 = unchecked(c.A2 + 1);
                    c.RA = 0x80034728;
                    XMenMutantAcademy2.func_80036BF4(c, m);
                }
            }
        }
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Record write like call_800345C0 and gated by the byte at S2+0x5A1, with a different byte
    /// layout: byte 0 to 0x450, byte 1 to 0x490, byte 2 to 0x492, byte 3 unused, and 0x5A5 not
    /// cleared. With S1 = 0x12345678 the record gets 0x78, 0x56 and 0x34.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034730(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80034730);
        c.V0 = (uint)m.ReadU8(c.S2 + 0x5A1);
        if (c.V0 != 0)
        {
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x40C);
            if (c.V1 == c.S6)
            {
                c.V0 = c.V1 << 3; // sll $v0, $v1, 3
            }
            else
            {
                // Same multiply-by-1620 chain and base as call_800345C0, so both handlers address
                // the same records.
                c.V0 = c.V1 << 3; // sll $v0, $v1, 3
                c.V0 = unchecked(c.V0 - c.V1); // subu $v0, $v0, $v1
                c.V0 = c.V0 << 2; // sll $v0, $v0, 2
                c.V0 = unchecked(c.V0 - c.V1); // subu $v0, $v0, $v1
                c.V1 = c.V0 << 4; // sll $v1, $v0, 4
                c.V1 = unchecked(c.V1 - c.V0); // subu $v1, $v1, $v0
                c.V1 = c.V1 << 2; // sll $v1, $v1, 2
                c.V0 = 0x800B0000;
                c.V0 = unchecked(c.V0 - 0x267C); // addiu $v0, $v0, -0x267C
                c.V1 = unchecked(c.V1 + c.V0); // addu $v1, $v1, $v0
                c.V0 = c.S1 & 0xFF; // andi $v0, $s1, 0xFF
                m.WriteU16(c.V1 + 0x450, (ushort)c.V0); // sh $v0, 0x450($v1)
                c.V0 = unchecked(((uint)((int)c.S1 >> 8))); // sra $v0, $s1, 8
                c.V0 = c.V0 & 0xFF; // andi $v0, $v0, 0xFF
                m.WriteU16(c.V1 + 0x490, (ushort)c.V0); // sh $v0, 0x490($v1)
                c.V0 = unchecked(((uint)((int)c.S1 >> 16))); // sra $v0, $s1, 16
                c.V0 = c.V0 & 0xFF; // andi $v0, $v0, 0xFF
                m.WriteU16(c.V1 + 0x492, (ushort)c.V0); // sh $v0, 0x492($v1)
            }
        }
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Stores the low byte of S1 at S2+0x586 only while the byte at S2+0x5A1 is nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034798(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80034798);
        c.V0 = (uint)m.ReadU8(c.S2 + 0x5A1);
        if (c.V0 != 0)
        {
            m.WriteU8(c.S2 + 0x586, unchecked((byte)c.S1)); // sb $s1, 0x586($s2)
        }
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Calls func_8001F130 with the address 0x800983A0 (0x800A0000 - 0x7C60) and S1, sets the byte
    /// at 0x801F5A3A to 1, then calls func_800177D8 with S1 shifted left by 8 as A1. The word just
    /// above the frame, at SP+0x68, chooses A0 and A2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800347B0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800347B0);
        c.A0 = 0x800A0000;
        c.A0 = unchecked(c.A0 - 0x7C60); // addiu $a0, $a0, -0x7C60
        c.A1 = c.S1;
        c.RA = 0x800347C0;
        XMenMutantAcademy2.func_8001F130(c, m);
        // Read after func_8001F130 returns, so the value that call leaves in this stack word is
        // the one that picks the branch.
        c.T0 = m.ReadU32(c.SP + 0x68);
        c.V0 = 0x1;
        c.At = unchecked((uint)0x801F0000);
        m.WriteU8(c.At + 0x5a3a, unchecked((byte)c.V0));
        if (c.T0 != 0)
        {
            // Nonzero word: it becomes A0 and A2 is 0. Zero word: A0 is 0 and A2 is 1. In both
            // cases S1 = 0x25 gives A1 = 0x2500, and A3 is 0.
            c.A1 = c.S1 << 8;
            c.A0 = m.ReadU32(c.SP + 0x68);
            c.A2 = 0;
        }
        else
        {
            c.A1 = c.S1 << 8;
            c.A0 = 0;
            c.A2 = 0x1;
        }
        c.A3 = 0;
        c.RA = 0x800347F4;
        XMenMutantAcademy2.func_800177D8(c, m);
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Picks a word from a table at 0x800D61F0 and passes it, with S2 and the address 0x800D4DE0,
    /// to func_8007FB10. It then passes the three signed halfwords at offsets 8, 0xA and 0xC of
    /// that same address, plus the upper half of S1, to func_8005D4B4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800347FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800347FC);
        // When the byte at S2+6 is nonzero, the column value is the word at 0x800A0700 plus four
        // times S1's low byte; otherwise S1 itself supplies it.
        c.V0 = (uint)m.ReadU8(c.S2 + 0x6);
        if (c.V0 == 0)
        {
            c.V1 = c.S1 & 0xFFFF; // andi $v1, $s1, 0xFFFF
        }
        else
        {
            c.V1 = c.S1 & 0xFFFF; // andi $v1, $s1, 0xFFFF
            c.V1 = 0x800A0000;
            c.V1 = unchecked(c.V1 + 0x700); // addiu $v1, $v1, 0x700
            c.V0 = c.S1 & 0xFF; // andi $v0, $s1, 0xFF
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = unchecked(c.V0 + c.V1); // addu $v0, $v0, $v1
            c.V1 = m.ReadU32(c.V0); // lw $v1, 0($v0)
        }
        c.A0 = c.S2;
        // S0 keeps the address also given as A1, so the halfwords at S0+8 to S0+0xC are read from
        // it after func_8007FB10 returns, relying on S0 being preserved across that call.
        c.S0 = 0x800D0000;
        c.S0 = unchecked(c.S0 + 0x4DE0); // addiu $s0, $s0, 0x4DE0
        c.A1 = c.S0;
        // Only the low byte of the chosen value is used, times 4, as the byte offset within a row.
        c.V1 = c.V1 & 0xFF; // andi $v1, $v1, 0xFF
        c.V1 = c.V1 << 2; // sll $v1, $v1, 2
        c.T0 = 0x800D0000;
        c.A2 = unchecked((uint)(short)m.ReadU16(c.S2));
        c.T0 = unchecked(c.T0 + 0x61F0); // addiu $t0, $t0, 0x61F0
        // Under the standard MIPS calling convention, these stack words are the fifth and sixth
        // arguments of func_8007FB10, both zero.
        m.WriteU32(c.SP + 0x10, 0); // sw $zero, 0x10($sp)
        m.WriteU32(c.SP + 0x14, 0); // sw $zero, 0x14($sp)
        // The row offset is (h - 1) * 80, where h is the signed halfword at S2; the chain forms
        // a*4 + a = 5a, then times 16. With h = 3 and a column byte of 5, the word is read at
        // 0x800D61F0 + 160 + 20 = 0x800D62A4.
        c.A2 = unchecked(c.A2 - 1); // addiu $a2, $a2, -1
        c.V0 = c.A2 << 2; // sll $v0, $a2, 2
        c.V0 = unchecked(c.V0 + c.A2); // addu $v0, $v0, $a2
        c.V0 = c.V0 << 4; // sll $v0, $v0, 4
        c.V1 = unchecked(c.V1 + c.V0); // addu $v1, $v1, $v0
        c.V1 = unchecked(c.V1 + c.T0); // addu $v1, $v1, $t0
        c.A2 = m.ReadU32(c.V1); // lw $a2, 0($v1)
        c.A3 = 0;
        c.RA = 0x80034874;
        XMenMutantAcademy2.func_8007FB10(c, m);
        c.A0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x8));
        c.A1 = unchecked((uint)(short)m.ReadU16(c.S0 + 0xa));
        c.A2 = unchecked((uint)(short)m.ReadU16(c.S0 + 0xc));
        // The arithmetic shift gives A3 the upper 16 bits of S1, sign-extended.
        c.A3 = unchecked(((uint)((int)c.S1 >> 16))); // sra $a3, $s1, 16
        c.RA = 0x80034888;
        XMenMutantAcademy2.func_8005D4B4(c, m);
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }

    /// <summary>
    /// Splits S1 into bit fields and calls func_80044988 with A0 set to the signed halfword at S2
    /// minus one. Bits 0-6 go to A1 and bits 7-14 to A2; bit 15 goes to SP+0x18, bits 16-23 times 3
    /// to SP+0x1C and bits 24-31 times 64 to SP+0x20. A3 and the words at SP+0x10 and SP+0x14 are
    /// 0xFF. For S1 = 0x12345678 this gives A1 = 0x78, A2 = 0xAC, bit 15 = 0, 0x9C and 0x480.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80034890(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80034890);
        c.A1 = c.S1 & 0x7F;
        // After the shift by 7, masking with 0xFF keeps exactly bits 7-14, so this field shares no
        // bit with bit 15 or with A1's bits 0-6.
        c.A2 = unchecked(((uint)((int)c.S1 >> 7))); // sra $a2, $s1, 7
        c.A2 = c.A2 & 0xFF; // andi $a2, $a2, 0xFF
        c.A3 = 0xFF;
        c.A0 = unchecked((uint)(short)m.ReadU16(c.S2));
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10, c.V0); // sw $v0, 0x10($sp)
        m.WriteU32(c.SP + 0x14, c.V0); // sw $v0, 0x14($sp)
        c.V0 = unchecked(((uint)((int)c.S1 >> 15))); // sra $v0, $s1, 15
        c.V0 = c.V0 & 1; // andi $v0, $v0, 1
        c.V1 = unchecked(((uint)((int)c.S1 >> 16))); // sra $v1, $s1, 16
        c.V1 = c.V1 & c.A3;
        m.WriteU32(c.SP + 0x18, c.V0); // sw $v0, 0x18($sp)
        // Multiplies by 3 as v*2 + v; bits 16-23 equal to 0x34 give 0x9C.
        c.V0 = c.V1 << 1; // sll $v0, $v1, 1
        c.V0 = unchecked(c.V0 + c.V1); // addu $v0, $v0, $v1
        m.WriteU32(c.SP + 0x1c, c.V0); // sw $v0, 0x1C($sp)
        // The logical shift takes the top byte; times 64 gives at most 255 * 64 = 16320.
        c.V0 = unchecked(c.S1 >> 24);
        c.V0 = c.V0 << 6; // sll $v0, $v0, 6
        m.WriteU32(c.SP + 0x20, c.V0); // sw $v0, 0x20($sp)
        c.A0 = unchecked(c.A0 - 1);
        c.RA = 0x800348E4;
        XMenMutantAcademy2.func_80044988(c, m);
        c.V0 = (uint)m.ReadU16(c.S2 + 0x420);
        c.V0 = unchecked(c.V0 + 1);
        m.WriteU16(c.S2 + 0x420, (ushort)c.V0);
        c.T0 = m.ReadU32(c.SP + 0x34);
        if (c.T0 != 0)
        {
            c.V0 = 0x800B0000;
            call_800344B8(c, m);
            return;
        }
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.SP + 0x68);
        c.RA = 0x800354C8;
        XMenMutantAcademy2.func_80037510(c, m);
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5C);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4C);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
        return;
    }
}
