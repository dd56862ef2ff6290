/*
 * Each method works on a register context c and a memory interface m. Arguments arrive in A0–A3
 * plus stack words above SP, and each method saves the S registers and RA it uses in its own stack
 * frame and restores them before returning. func_80112830 fills a 1580-byte record chosen by the
 * value func_80057280 returns and stores the address of ptr_80112A24 at +0x5F8; ptr_80112A24 takes
 * such a record in A0. func_80112AF0 claims a 64-byte slot whose word at +0x38 holds the address
 * of ptr_80112D38, then calls func_80112E28 ten times, each claiming its own slot tied to
 * ptr_80112F2C. The two slot handlers step a slot's fields on each call and pass the slot to
 * func_80043B50 once a counter or a field reaches its limit.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes an index in A0, kept in S3; the 64-byte frame holds S0–S3 and RA at SP+40..56, and
        /// SP+16..36 carries stack arguments for the callees.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112830(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112830u);
            c.SP = c.SP - 64u;
            m.WriteU32(c.SP + 52u, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 56u, c.RA);
            m.WriteU32(c.SP + 48u, c.S2);
            m.WriteU32(c.SP + 44u, c.S1);
            m.WriteU32(c.SP + 40u, c.S0);
            c.RA = 0x80112850u;
            // func_80057280's V0 picks the record: it is sign-extended from 16 bits for the
            // address and also stored at +0x5F0, where ptr_80112A24 reads it back for
            // func_800573E8.
            func_80057280(c, m);
            c.A0 = c.V0 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            // Shift-and-add multiply by 1580 (3n, 99n, 396n, 395n, then 1580n), added to
            // 0x800B3288. Example: n = 2 gives 0x800B3288 + 3160 = 0x800B3EE0.
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V1 = c.S0 << 5;
            c.S0 = c.S0 + c.V1;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 0x3288u;
            c.S0 = c.S0 + c.V1;
            c.A0 = c.S0;
            // A1 = 1 also feeds V1 and S2, so the byte at +0x5EC, the halfword at +0 and the byte
            // at +0x620 all start as 1; ptr_80112A24 later sets +0 to 0xFFFF.
            c.A1 = 1u;
            c.V1 = c.A1;
            c.S2 = c.A1;
            m.WriteU16(c.S0 + 0x5F0u, (ushort)c.V0);
            // 0x80112A24 is the address of ptr_80112A24, saved at +0x5F8; +0x5F2 keeps the
            // caller's index so that handler can rebuild the 1620-stride address below.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x2A24u;
            m.WriteU8(c.S0 + 0x5ECu, (byte)c.V1);
            m.WriteU16(c.S0 + 0x5EEu, (ushort)0);
            m.WriteU16(c.S0 + 0u, (ushort)c.S2);
            m.WriteU32(c.S0 + 0x5F8u, c.V0);
            m.WriteU16(c.S0 + 0x5F2u, (ushort)c.S3);
            m.WriteU8(c.S0 + 0x620u, (byte)c.S2);
            c.RA = 0x801128B8u;
            func_80058478(c, m);
            // func_800584D4, func_800584E4 and func_800584F4 each get the record and three values:
            // (0, -200, 0), where 0xFFFFFF38 is -200, then (0, 0, 0), then 0x1000 in all three.
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = 0xFFFFFF38u;
            c.A3 = c.A1;
            c.RA = 0x801128CCu;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801128E0u;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1000u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801128F4u;
            func_800584F4(c, m);
            // Multiply the caller's index by 1620 (7n, 27n, 405n, 1620n) and add 0x800AD984.
            // Example: n = 1 gives 0x800ADFD8.
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A0 = c.V1 + c.A0;
            c.S1 = 0x80110000u;
            c.S1 = c.S1 + 0x6C40u;
            c.A1 = c.S1;
            c.A2 = 0x10u;
            c.A3 = 0u;
            c.V0 = 0x800E0000u;
            // V1 is loaded here but only used after the field stores, where it becomes the index
            // of a 44-byte-stride table.
            c.V1 = m.ReadU32(c.V0 - 0x2528u);
            c.V0 = 4u;
            // +0x4C1 starts at 4; ptr_80112A24 lowers it by one per call once the halfword at
            // +0x5EE reaches 6.
            m.WriteU8(c.S0 + 0x4C1u, (byte)c.V0);
            c.V0 = 1024u;
            m.WriteU16(c.S0 + 0x4CEu, (ushort)c.V0);
            c.V0 = 0xFFFFFC00u;
            m.WriteU16(c.S0 + 0x4D0u, (ushort)c.V0);
            c.V0 = 4096u;
            m.WriteU16(c.S0 + 0x4D4u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x4D6u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x4D8u, (ushort)c.V0);
            c.V0 = 2u;
            m.WriteU8(c.S0 + 0x4E0u, (byte)c.V0);
            c.V0 = 128u;
            m.WriteU8(c.S0 + 0x4C0u, (byte)0);
            m.WriteU16(c.S0 + 0x4C8u, (ushort)0);
            m.WriteU16(c.S0 + 0x4CAu, (ushort)0);
            m.WriteU16(c.S0 + 0x4CCu, (ushort)0);
            m.WriteU16(c.S0 + 0x4D2u, (ushort)0);
            m.WriteU16(c.S0 + 0x4E2u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x4E4u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x4E6u, (ushort)c.V0);
            m.WriteU8(c.S0 + 0x4E8u, (byte)c.S2);
            m.WriteU8(c.S0 + 0x4E9u, (byte)0);
            m.WriteU16(c.S0 + 0x4EAu, (ushort)0);
            // 3n, 12n, 11n, 44n: the loaded word times 44 plus 0x800B2BA8 is stored at +0x4BC.
            // Example: 3 gives 0x800B2BA8 + 132 = 0x800B2C2C.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 0x2BA8u;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.S0 + 0x4BCu, c.V0);
            // SP+16 and SP+20 are the fifth and sixth arguments of func_8007FB10, both zero; A0
            // still holds the 1620-stride address, A1 is 0x80116C40 and A2 is 16.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x801129C8u;
            func_8007FB10(c, m);
            // Six stack arguments for func_8005E630: 6000, 3, 128, 3, 8 and -50 (0xFFFFFFCE), with
            // A3 also 6000 and A0 the caller's index.
            c.A3 = 6000u;
            c.V0 = c.A3;
            c.V1 = 3u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 128u;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = 8u;
            m.WriteU32(c.SP + 32u, c.V0);
            c.V0 = 0xFFFFFFCEu;
            m.WriteU32(c.SP + 20u, c.V1);
            m.WriteU32(c.SP + 28u, c.V1);
            m.WriteU32(c.SP + 36u, c.V0);
            // A1 and A2 are signed halfwords read at offsets 8 and 12 from S1, which was set to
            // 0x80116C40 above.
            c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
            c.A0 = c.S3;
            c.RA = 0x80112A08u;
            func_8005E630(c, m);
            // Restore RA and S0–S3 from the frame and pop its 64 bytes, so the caller gets its
            // saved registers back.
            c.RA = m.ReadU32(c.SP + 56u);
            c.S3 = m.ReadU32(c.SP + 52u);
            c.S2 = m.ReadU32(c.SP + 48u);
            c.S1 = m.ReadU32(c.SP + 44u);
            c.S0 = m.ReadU32(c.SP + 40u);
            c.SP = c.SP + 64u;
        }

        /// <summary>
        /// Takes a record laid out by func_80112830 in A0 and marks it: halfword +0 becomes 0xFFFF
        /// and bytes +0x5ED and +0x620 become 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112A24(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112A24u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32(c.SP + 20u, c.RA);
            m.WriteU16(c.S0 + 0u, (ushort)c.V0);
            c.V0 = 1u;
            // Rebuild the 1620-stride address from the signed index at +0x5F2, using the same
            // chain as func_80112830, and pass it to func_80072B14 with record+0x600 and 16.
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A1 = c.S0 + 0x600u;
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x5F2u);
            c.A2 = 0x10u;
            m.WriteU8(c.S0 + 0x5EDu, (byte)c.V0);
            m.WriteU8(c.S0 + 0x620u, (byte)c.V0);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.RA = 0x80112A80u;
            func_80072B14(c, m);
            // The halfword at +0x5EE is compared unsigned: 6 or more decrements the byte at
            // +0x4C1, and 9 or more also clears six words. Example: 7 takes only the first step, 9
            // takes both. A byte of 0 wraps to 255 on decrement.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            c.V0 = (uint)(c.V0 < 6u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = (uint)m.ReadU8(c.S0 + 0x4C1u);
                c.V0 = c.V0 - 1u;
                m.WriteU8(c.S0 + 0x4C1u, (byte)c.V0);
            }
            c.V0 = (uint)m.ReadU16(c.S0 + 0x5EEu);
            c.V0 = (uint)(c.V0 < 9u ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 0x800A0000u;
            }
            else
            {
                // Zero the words at 0x8009E1A8 plus 0x84, 0x8C, 0x94, 0x9C, 0xA4 and 0xAC, then
                // pass the signed index from +0x5F0 to func_800573E8.
                c.V0 = 0x800A0000u;
                c.V0 = c.V0 - 0x1E58u;
                m.WriteU32(c.V0 + 0x84u, 0u);
                m.WriteU32(c.V0 + 0x8Cu, 0u);
                m.WriteU32(c.V0 + 0x94u, 0u);
                m.WriteU32(c.V0 + 0x9Cu, 0u);
                m.WriteU32(c.V0 + 0xACu, 0u);
                m.WriteU32(c.V0 + 0xA4u, 0u);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0u);
                c.RA = 0x80112AE0u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Takes A0 (kept in FP), a position in A1–A3 (S5–S7) and a fifth argument from SP+88,
        /// which is the caller's SP+16 once this 72-byte frame is pushed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112AF0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112AF0u);
            c.SP = c.SP - 72u;
            m.WriteU32(c.SP + 48u, c.S4);
            c.S4 = m.ReadU32(c.SP + 88u);
            m.WriteU32(c.SP + 64u, c.FP);
            c.FP = c.A0;
            m.WriteU32(c.SP + 52u, c.S5);
            c.S5 = c.A1;
            m.WriteU32(c.SP + 56u, c.S6);
            c.S6 = c.A2;
            m.WriteU32(c.SP + 60u, c.S7);
            c.S7 = c.A3;
            m.WriteU32(c.SP + 68u, c.RA);
            m.WriteU32(c.SP + 44u, c.S3);
            m.WriteU32(c.SP + 40u, c.S2);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 32u, c.S0);
            c.RA = 0x80112B34u;
            // func_80043984 returns a slot number or -1; either way the result is stored at
            // 0x800AB1A8, and on -1 nothing else happens.
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.A2 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            if (c.A2 == c.V0)
            {
                m.WriteU32(c.V1 - 0x4E58u, c.A2);
            }
            else
            {
                m.WriteU32(c.V1 - 0x4E58u, c.A2);
                c.S0 = c.FP + 1u;
                c.A0 = c.S0;
                c.A1 = 1u;
                // Slot address = 0x800AF2E8 + 64 × slot number. Example: slot 5 gives 0x800AF428.
                // The word at +0x38 gets 0x80112D38, the address of ptr_80112D38.
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 0xD18u;
                c.V1 = c.A2 << 6;
                c.S1 = c.V1 + c.V0;
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x2D38u;
                m.WriteU16(c.S1 + 0x20u, (ushort)0);
                m.WriteU32(c.S1 + 0x38u, c.V0);
                c.RA = 0x80112B78u;
                // func_80010D3C gets FP+1 and 1, and its result goes to halfword +2; ptr_80112D38
                // later repeats this with byte +0x34 plus one and 2.
                func_80010D3C(c, m);
                c.A0 = c.S1;
                c.A1 = 90u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S1 + 2u, (ushort)c.V0);
                c.RA = 0x80112B90u;
                func_8006D58C(c, m);
                // (FP+1) × 1620 + 0x800AD330 equals FP × 1620 + 0x800AD984, the entry
                // func_80112830 addresses for index FP. Its halfword +0x10, masked to 12 bits, is
                // tested against 0x800.
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 0x2CD0u;
                c.V1 = c.S0 << 3;
                c.V1 = c.V1 - c.S0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = (uint)m.ReadU16(c.V0 + 0x10u);
                c.V0 = c.V0 & 0xFFFu;
                c.V0 = c.V0 - 0x800u;
                if ((int)c.V0 >= 0)
                {
                    c.A0 = c.S1;
                }
                else
                {
                    // When the masked value is below 0x800, S4 is replaced by 0x800 - S4. Example:
                    // S4 = 0x100 becomes 0x700; at or above 0x800 S4 is kept.
                    c.A0 = c.S1;
                    c.S4 = 0u - c.S4;
                    c.S4 = c.S4 + 0x800u;
                }
                c.A1 = 2u;
                // Before func_8006D400(slot, 2): +0x14 and +0x16 get 0x800, the position goes to
                // +8/+0xA/+0xC, S4 to +0x12, -100 to +0x1E and FP's low 16 bits to +0x34, and the
                // counter at +0x18 is cleared for ptr_80112D38.
                c.V0 = 0x800u;
                m.WriteU16(c.A0 + 0x14u, (ushort)c.V0);
                m.WriteU16(c.A0 + 0x16u, (ushort)c.V0);
                c.V0 = 0xFFFFFF9Cu;
                m.WriteU16(c.A0 + 0x22u, (ushort)0);
                m.WriteU16(c.A0 + 0x24u, (ushort)0);
                m.WriteU16(c.A0 + 8u, (ushort)c.S5);
                m.WriteU16(c.A0 + 0xAu, (ushort)c.S6);
                m.WriteU16(c.A0 + 0xCu, (ushort)c.S7);
                m.WriteU16(c.A0 + 0x18u, (ushort)0);
                m.WriteU8(c.A0 + 4u, (byte)0);
                m.WriteU16(c.A0 + 0xEu, (ushort)0);
                m.WriteU16(c.A0 + 0x12u, (ushort)c.S4);
                m.WriteU16(c.A0 + 0x1Eu, (ushort)c.V0);
                m.WriteU16(c.A0 + 0x34u, (ushort)c.FP);
                c.RA = 0x80112C1Cu;
                func_8006D400(c, m);
                // Five passes, with S3 running 1 to 5. Three values from func_8003246C give
                // offsets in -16..15, -63..0 and -16..15, passed as A3 and stack words to
                // func_8004431C with the position. func_800436F8 then gets 64, 200, 64.
                c.S3 = 0u;
                do
                {
                    c.S3 = c.S3 + 1u;
                    c.RA = 0x80112C28u;
                    func_8003246C(c, m);
                    c.S1 = c.V0 & 31u;
                    c.S1 = c.S1 - 16u;
                    c.RA = 0x80112C34u;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 63u;
                    c.S0 = 0u - c.S0;
                    c.RA = 0x80112C40u;
                    func_8003246C(c, m);
                    c.A0 = c.S5;
                    c.A1 = c.S6;
                    c.A2 = c.S7;
                    c.A3 = c.S1;
                    c.V0 = c.V0 & 31u;
                    c.V0 = c.V0 - 16u;
                    m.WriteU32(c.SP + 16u, c.S0);
                    m.WriteU32(c.SP + 20u, c.V0);
                    c.RA = 0x80112C64u;
                    func_8004431C(c, m);
                    c.A0 = 64u;
                    c.A1 = 200u;
                    c.A2 = c.A0;
                    c.RA = 0x80112C74u;
                    func_800436F8(c, m);
                    c.V0 = (uint)((int)c.S3 < 5 ? 1 : 0);
                } while (c.V0 != 0u);
                // Ten passes: a magnitude 0..15 and an angle S4 + (0..1023) - 512, so
                // S4-512..S4+511, give two components through rcos and rsin.
                c.S3 = 0u;
                do
                {
                    c.S3 = c.S3 + 1u;
                    c.RA = 0x80112C8Cu;
                    func_8003246C(c, m);
                    c.S2 = c.V0 & 15u;
                    c.RA = 0x80112C94u;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 1023u;
                    c.S0 = c.S4 + c.S0;
                    c.S0 = c.S0 - 512u;
                    c.A0 = c.S0;
                    c.RA = 0x80112CA8u;
                    rcos(c, m);
                    // Only LO of the 64-bit product is used; the arithmetic shift by 12 divides by
                    // 4096 and the result is negated. Example: magnitude 8 and a return of 4096
                    // give -8.
                    long a = (long)(int)c.S2 * (long)(int)c.V0;
                    c.LO = (uint)a;
                    c.HI = (uint)(a >> 32);
                    c.A0 = c.S0;
                    c.T0 = c.LO;
                    c.S1 = (uint)((int)c.T0 >> 12);
                    c.S1 = 0u - c.S1;
                    c.RA = 0x80112CC0u;
                    rsin(c, m);
                    long e = (long)(int)c.S2 * (long)(int)c.V0;
                    c.LO = (uint)e;
                    c.HI = (uint)(e >> 32);
                    c.T0 = c.LO;
                    c.S0 = (uint)((int)c.T0 >> 12);
                    c.S0 = 0u - c.S0;
                    c.RA = 0x80112CD4u;
                    // A last value gives -4..3. The three values go on the stack as the fifth to
                    // seventh arguments of func_80112E28, which stores them at +0x20, +0x22 and
                    // +0x24 of its own slot.
                    func_8003246C(c, m);
                    c.A0 = c.FP;
                    c.A1 = c.S5;
                    c.A2 = c.S6;
                    c.A3 = c.S7;
                    c.V0 = c.V0 & 7u;
                    c.V0 = c.V0 - 4u;
                    m.WriteU32(c.SP + 16u, c.S1);
                    m.WriteU32(c.SP + 20u, c.S0);
                    m.WriteU32(c.SP + 24u, c.V0);
                    c.RA = 0x80112CFCu;
                    func_80112E28(c, m);
                    c.V0 = (uint)((int)c.S3 < 10 ? 1 : 0);
                } while (c.V0 != 0u);
            }
            // Restore RA, FP and S0–S7 and pop the 72-byte frame; this path also runs when no slot
            // was claimed.
            c.RA = m.ReadU32(c.SP + 68u);
            c.FP = m.ReadU32(c.SP + 64u);
            c.S7 = m.ReadU32(c.SP + 60u);
            c.S6 = m.ReadU32(c.SP + 56u);
            c.S5 = m.ReadU32(c.SP + 52u);
            c.S4 = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP = c.SP + 72u;
        }

        /// <summary>
        /// Per-call handler for a slot set up by func_80112AF0. The signed counter at +0x18 picks
        /// which steps run, and it rises by one on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112D38(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112D38u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            c.V1 = 1u;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18u);
            c.A0 = (uint)m.ReadU8(c.S0 + 0x34u);
            // Counter exactly 1: func_80010D3C gets byte +0x34 plus one and 2, and its result
            // replaces halfword +2; V0 is recomputed from the counter because the call overwrote
            // it.
            if (c.V0 != c.V1)
            {
                c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
                c.A0 = c.A0 + c.V1;
                c.A1 = 2u;
                c.RA = 0x80112D68u;
                func_80010D3C(c, m);
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18u);
                c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
            }
            // Counter 2 or more: +0x14 and +0x16 each drop by 200. Starting from 0x800 (2048),
            // they read 1848, 1648 and 1448 after the third, fourth and fifth calls.
            if (c.V0 == 0u)
            {
                c.V0 = (uint)m.ReadU16(c.S0 + 0x14u);
                c.V1 = (uint)m.ReadU16(c.S0 + 0x16u);
                c.V0 = c.V0 - 200u;
                c.V1 = c.V1 - 200u;
                m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x16u, (ushort)c.V1);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18u);
            c.V0 = (uint)((int)c.V0 < 3 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.A0 = c.S0;
            }
            else
            {
                // Counter 3 or more: each of +0x26, +0x28 and +0x2A is sign-extended and reduced
                // by its half rounded down, x - (x >> 1), before func_8006D58C. Example: 90 gives
                // 45, -7 gives -3.
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 0x26u);
                c.A2 = (uint)m.ReadU16(c.S0 + 0x28u);
                c.A3 = (uint)m.ReadU16(c.S0 + 0x2Au);
                c.A1 = c.A1 << 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 17);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V1 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 17);
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 17);
                c.A2 = c.V1 - c.A2;
                c.A3 = c.V0 - c.A3;
                c.RA = 0x80112DECu;
                func_8006D58C(c, m);
            }
            // Increment the counter, then sign-extend it; when it reaches 5, on the fifth call,
            // the slot is passed to func_80043B50.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x18u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = c.S0;
                c.RA = 0x80112E18u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Claims a slot like func_80112AF0 but binds it to ptr_80112F2C. A0 is an id, A1–A3 a
        /// position, and three more arguments come from SP+56..64 once this 40-byte frame is
        /// pushed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112E28(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112E28u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 0x80112E58u;
            // A result of -1 is still stored at 0x800AB1A8 and skips all setup.
            func_80043984(c, m);
            c.V1 = 0x800B0000u;
            c.S0 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            if (c.S0 == c.V0)
            {
                m.WriteU32(c.V1 - 0x4E58u, c.S0);
            }
            else
            {
                m.WriteU32(c.V1 - 0x4E58u, c.S0);
                // func_80010D3C gets the id plus one and 4. The slot is 0x800AF2E8 + 64 × number,
                // with 0x80112F2C at +0x38.
                c.A0 = c.S1 + 1u;
                c.A1 = 4u;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 0xD18u;
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x2F2Cu;
                m.WriteU32(c.S0 + 0x38u, c.V0);
                c.RA = 0x80112E94u;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = 0x80112EACu;
                func_8006D58C(c, m);
                // A value from func_8003246C sets both +0x14 and +0x16 to (v & 1023) + 800, in
                // 800..1823. The stack arguments become per-call steps at +0x20, +0x22 and +0x24.
                c.RA = 0x80112EB4u;
                func_8003246C(c, m);
                c.A0 = c.S0;
                m.WriteU16(c.A0 + 0x8u, (ushort)c.S2);
                m.WriteU16(c.A0 + 0xAu, (ushort)c.S3);
                m.WriteU16(c.A0 + 0xCu, (ushort)c.S4);
                c.V1 = m.ReadU32(c.SP + 56u);
                c.A1 = 2u;
                m.WriteU16(c.A0 + 0x20u, (ushort)c.V1);
                c.V1 = m.ReadU32(c.SP + 60u);
                c.V0 = c.V0 & 1023u;
                m.WriteU16(c.A0 + 0x22u, (ushort)c.V1);
                c.V1 = m.ReadU32(c.SP + 64u);
                c.V0 = c.V0 + 800u;
                m.WriteU16(c.A0 + 0x14u, (ushort)c.V0);
                m.WriteU16(c.A0 + 0x16u, (ushort)c.V0);
                c.V0 = 0xFFFFFF9Cu;
                m.WriteU16(c.A0 + 0x18u, (ushort)0);
                m.WriteU8(c.A0 + 4u, (byte)0);
                m.WriteU16(c.A0 + 0xEu, (ushort)0);
                m.WriteU16(c.A0 + 0x12u, (ushort)0);
                m.WriteU16(c.A0 + 0x1Eu, (ushort)c.V0);
                m.WriteU16(c.A0 + 0x24u, (ushort)c.V1);
                c.RA = 0x80112F0Cu;
                func_8006D400(c, m);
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
        /// Per-call step for a slot from func_80112E28: adds +0x20, +0x22 and +0x24 to +8, +0xA and
        /// +0xC with 16-bit wrap, and lowers +0x14 and +0x16 by 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112F2C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112F2Cu);
            c.SP = c.SP - 24u;
            c.A2 = c.A0;
            m.WriteU32(c.SP + 16u, c.RA);
            c.V0 = (uint)m.ReadU16(c.A2 + 0x8u);
            c.A0 = (uint)m.ReadU16(c.A2 + 0x20u);
            c.V1 = (uint)m.ReadU16(c.A2 + 0xAu);
            c.A1 = (uint)m.ReadU16(c.A2 + 0x22u);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.A2 + 0x8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A2 + 0xCu);
            c.A0 = (uint)m.ReadU16(c.A2 + 0x24u);
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.A2 + 0xAu, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.A2 + 0x14u);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.A2 + 0xCu, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A2 + 0x16u);
            c.V1 = c.V1 - 100u;
            m.WriteU16(c.A2 + 0x14u, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 0xAu);
            c.V0 = c.V0 - 100u;
            // The slot goes to func_80043B50 when the new signed +0xA is 0 or more, or, while it
            // stays negative, when signed +0x14 falls below zero. Example: +0x14 starting at 800
            // ends on the ninth call, 800 - 900 = -100.
            if ((int)c.V1 >= 0)
            {
                m.WriteU16(c.A2 + 0x16u, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.A2 + 0x16u, (ushort)c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.A2 + 0x14u);
            }
            if ((int)c.V1 >= 0 || (int)c.V0 < 0)
            {
                c.A0 = c.A2;
                c.RA = 0x80112FA0u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
    }
}
