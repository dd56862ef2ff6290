/*
 * Sets up and animates 64-byte records in a table indexed by S2 (entry address = base plus S2 <<
 * 6). The four setup entries differ only in the values written at +32, +34 and +56 and in whether
 * S6 is forced to 1. After that, each one derives a reduced speed, calls helpers, mirrors the
 * record when a 12-bit value from a 1620-byte-stride table is at most 2048, and copies halfwords
 * from a stack buffer into the record. call_801114AC stores 0x80111758, the address of
 * ptr_80111758, at +56. On each call, ptr_80111758 adds +32 to +8, shifts +20 and +22 in two timed
 * phases, counts +24 up and calls func_80043B50 from the thirtieth call on.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // Function: Function_call_801114AC
    // VRAM: 0x801114AC
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801114AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801114ACu);
        // Record S2 sits at 0x800B0000 - 3352 plus S2 * 64; V1 holds that address for the first
        // two writes.
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.V1 = c.V1 + c.V0;
        // 180 is the speed stored at +32, which ptr_80111758 later adds to +8 on each call; unlike
        // the other three entries, this one leaves +34 and S6 as the caller set them.
        c.V0 = 180u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        // 0x80110000 + 5976 is 0x80111758, the address of ptr_80111758, stored at +56 of the
        // record.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 5976u;
        m.WriteU32(c.V1 + 56u, c.V0);

        // Shared object setup.
        c.A0 = c.S7 + 1u;
        // The record address is rebuilt into S1, which keeps it across the helper calls below; A0
        // = S7 + 1 was already set as the first argument.
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = (uint)(m.ReadU16(c.S1 + 32u));
        c.A1 = 0u;
        // Shifting left 16, then arithmetically right by 16 and by 18, gives the signed speed and
        // the signed speed divided by 4 rounded down; S4 = speed - speed/4, so 180 gives 180 - 45
        // = 135.
        c.V0 = c.V0 << 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 >> 18);
        c.S4 = c.V1 - c.V0;
        // func_80010D3C gets A0 = S7 + 1 and A1 = 0; its V0 result is written to +2 after the next
        // argument setup, which does not touch V0.
        c.RA = 0x8011159Cu;
        func_80010D3C(c, m);
        // func_8006D58C receives the record address plus three arguments of 128.
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x801115B4u;
        func_8006D58C(c, m);
        // The shifts and subtractions build S5 * 1620 (7, 27, 405, then 1620 times S5), the stride
        // of a table based at 0x800B0000 - 9852, so A0 points at entry S5.
        c.V0 = c.S5 << 3;
        c.V0 = c.V0 - c.S5;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S5;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 0x800B0000u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        // A1 = SP + 24 points at a stack area passed to func_8007FB10; the halfwords read later at
        // SP+32, SP+34 and SP+36 lie 8, 10 and 12 bytes into it.
        c.A1 = c.SP + 24u;
        // 4294967246 is -50 as a signed word; it and 0 fill the stack argument slots at SP+20 and
        // SP+16.
        c.V0 = 4294967246u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        m.WriteU32(c.SP + 20u, c.V0);
        // A2 is the word at +56 of entry S5 in a second table with an 80-byte stride (S5 * 5 *
        // 16), based at 0x800D0000 + 25072.
        c.V0 = c.S5 << 2;
        c.V0 = c.V0 + c.S5;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 0x80111610u;
        func_8007FB10(c, m);
        // Adds the 1620-byte stride for S5 + 1 to S0; reading at -1604 then lands 16 bytes into
        // entry S5, since 1620 - 1604 = 16.
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.S0 + c.V1;
        c.V0 = (uint)(m.ReadU16(c.S0 - 1604u));
        // Keeps the low 12 bits and subtracts 2048, so only values 2049 to 4095 take the
        // unmirrored path: 3072 gives 1024 and stays, 1024 gives -1024 and mirrors, and exactly
        // 2048 also mirrors.
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        // S3 is the reduced speed minus 10, taken before mirroring so that S4 and S3 flip sign
        // together; for 180 that gives S4 = 135 and S3 = 125.
        c.S3 = c.S4 - 10u;
        if ((int)c.V0 > 0)
        {
            // Unmirrored: byte +6 is cleared and +16 is set to 0.
            m.WriteU8(c.S1 + 6u, (byte)0);
            m.WriteU16(c.S1 + 16u, (ushort)0);
        }
        else
        {
            // Mirror for the opposite side.
            c.S4 = 0u - c.S4;
            // S3 is negated along with S4, so the values later passed to the helpers match the
            // flipped direction; with speed 180 they become -135 and -125.
            c.S3 = 0u - c.S3;
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            // The speed at +32 is negated in place, so ptr_80111758 moves +8 the other way; +6 = 1
            // and +16 = 2048 mark the mirrored state.
            c.V0 = (uint)(short)(m.ReadU16(c.S1 + 32u));
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        }
        // S0 is reloaded with the record address because it was used above to index the 1620-byte
        // table.
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        // +36 is cleared here and is overwritten only by func_80111AA0 when S6 is 0.
        m.WriteU16(c.S0 + 36u, (ushort)0);
        // +8, +10 and +12 take the halfwords at SP+32, SP+34 and SP+36; +8 is the value
        // ptr_80111758 advances by +32.
        c.V0 = (uint)(m.ReadU16(c.SP + 32u));
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)(m.ReadU16(c.SP + 34u));
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V1 = (uint)(m.ReadU16(c.SP + 36u));
        // +20 = 4000 and +22 = 1500 are the starting values ptr_80111758 adjusts, and +24 = 0
        // resets its call counter so its phases start from the beginning.
        c.V0 = 4000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        // 4294967196 is -100 as a signed word, stored as a halfword at +30.
        c.V0 = 4294967196u;
        m.WriteU16(c.S0 + 24u, (ushort)0);
        m.WriteU8(c.S0 + 4u, (byte)0);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        // +52 keeps S5, the index used for both tables above.
        m.WriteU16(c.S0 + 52u, (ushort)c.S5);
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        // A nonzero S6 skips both helper calls, leaving +26 unchanged and +36 at 0; the other
        // three entries set S6 = 1, so only this entry, depending on the caller's S6, can reach
        // them.
        if (c.S6 == 0u)
        {
            // func_80111910 gets S5, S7, the three sign-extended halfwords (the third as the stack
            // argument at SP+16) and S4 at SP+20; its result goes to +26.
            c.A0 = c.S5;
            c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
            c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801116F8u;
            func_80111910(c, m);
            c.A0 = c.S5;
            m.WriteU16(c.S0 + 26u, (ushort)c.V0);
            // The arguments are rebuilt from the stack buffer after the call, with S3 in place of
            // S4 at SP+20; the result of func_80111AA0 goes to +36.
            c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
            c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S3);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8011171Cu;
            func_80111AA0(c, m);
            m.WriteU16(c.S0 + 36u, (ushort)c.V0);
        }
        // func_8006D400 is called with the record and 2 on both mirror paths and whether or not
        // the helpers ran.
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8011172Cu;
        func_8006D400(c, m);

        // Restore saved registers and release the frame.
        c.RA = m.ReadU32(c.SP + 120u);
        // SP is never lowered in this method, so the 128-byte frame with saved registers at SP+88
        // to SP+120 must already exist on entry; adding 128 releases it.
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

    // Function: Function_call_801114D0
    // VRAM: 0x801114D0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801114D0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801114D0u);
        // With S6 = 1, the later S6 == 0 test fails, so func_80111910 and func_80111AA0 are not
        // called from this entry and +36 stays 0.
        c.S6 = 1u;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.V1 = c.V1 + c.V0;
        // Speed 50 goes to +32 and -50 (4294967246) to +34; the reduced speed becomes 50 - 12 = 38
        // and S3 = 28.
        c.V0 = 50u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 4294967246u;
        m.WriteU16(c.V1 + 34u, (ushort)c.V0);
        // 0x80110000 + 6128 is 0x801117F0, a different handler address from the one call_801114AC
        // stores at +56.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 6128u;
        m.WriteU32(c.V1 + 56u, c.V0);

        // Shared object setup.
        c.A0 = c.S7 + 1u;
        // From here the steps and return addresses match call_801114AC exactly, so a change to one
        // copy has to be repeated in all four.
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = (uint)(m.ReadU16(c.S1 + 32u));
        c.A1 = 0u;
        c.V0 = c.V0 << 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 >> 18);
        c.S4 = c.V1 - c.V0;
        c.RA = 0x8011159Cu;
        func_80010D3C(c, m);
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x801115B4u;
        func_8006D58C(c, m);
        c.V0 = c.S5 << 3;
        c.V0 = c.V0 - c.S5;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S5;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 0x800B0000u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 24u;
        c.V0 = 4294967246u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = c.S5 << 2;
        c.V0 = c.V0 + c.S5;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 0x80111610u;
        func_8007FB10(c, m);
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.S0 + c.V1;
        c.V0 = (uint)(m.ReadU16(c.S0 - 1604u));
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        c.S3 = c.S4 - 10u;
        // With speed 50, mirroring stores -50 at +32 and flips S4 and S3 to -38 and -28.
        if ((int)c.V0 > 0)
        {
            m.WriteU8(c.S1 + 6u, (byte)0);
            m.WriteU16(c.S1 + 16u, (ushort)0);
        }
        else
        {
            // Mirror for the opposite side.
            c.S4 = 0u - c.S4;
            c.S3 = 0u - c.S3;
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)(m.ReadU16(c.S1 + 32u));
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        }
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 36u, (ushort)0);
        c.V0 = (uint)(m.ReadU16(c.SP + 32u));
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)(m.ReadU16(c.SP + 34u));
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V1 = (uint)(m.ReadU16(c.SP + 36u));
        c.V0 = 4000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.S0 + 24u, (ushort)0);
        m.WriteU8(c.S0 + 4u, (byte)0);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        m.WriteU16(c.S0 + 52u, (ushort)c.S5);
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        // Never true here, because S6 was set to 1 at entry.
        if (c.S6 == 0u)
        {
            c.A0 = c.S5;
            c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
            c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801116F8u;
            func_80111910(c, m);
            c.A0 = c.S5;
            m.WriteU16(c.S0 + 26u, (ushort)c.V0);
            c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
            c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S3);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8011171Cu;
            func_80111AA0(c, m);
            m.WriteU16(c.S0 + 36u, (ushort)c.V0);
        }
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8011172Cu;
        func_8006D400(c, m);

        // Restore saved registers and release the frame.
        c.RA = m.ReadU32(c.SP + 120u);
        // As in the other entries, registers are restored from a frame that was set up before
        // entry.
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

    // Function: Function_call_801114F8
    // VRAM: 0x801114F8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801114F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801114F8u);
        // S6 = 1 skips the helper calls, as in call_801114D0.
        c.S6 = 1u;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.V1 = c.V1 + c.V0;
        // Speed 70 goes to +32 and -60 (4294967236) to +34; 70 >> 2 is 17, so S4 = 53 and S3 = 43.
        c.V0 = 70u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 4294967236u;
        m.WriteU16(c.V1 + 34u, (ushort)c.V0);
        // Stores the same handler address at +56 as call_801114D0.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 6128u;
        m.WriteU32(c.V1 + 56u, c.V0);

        // Shared object setup.
        c.A0 = c.S7 + 1u;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = (uint)(m.ReadU16(c.S1 + 32u));
        c.A1 = 0u;
        c.V0 = c.V0 << 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 >> 18);
        c.S4 = c.V1 - c.V0;
        c.RA = 0x8011159Cu;
        func_80010D3C(c, m);
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x801115B4u;
        func_8006D58C(c, m);
        c.V0 = c.S5 << 3;
        c.V0 = c.V0 - c.S5;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S5;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 0x800B0000u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 24u;
        c.V0 = 4294967246u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = c.S5 << 2;
        c.V0 = c.V0 + c.S5;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 0x80111610u;
        func_8007FB10(c, m);
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.S0 + c.V1;
        c.V0 = (uint)(m.ReadU16(c.S0 - 1604u));
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        c.S3 = c.S4 - 10u;
        // For this entry, mirroring turns +32 into -70 and S4, S3 into -53, -43.
        if ((int)c.V0 > 0)
        {
            m.WriteU8(c.S1 + 6u, (byte)0);
            m.WriteU16(c.S1 + 16u, (ushort)0);
        }
        else
        {
            // Mirror for the opposite side.
            c.S4 = 0u - c.S4;
            c.S3 = 0u - c.S3;
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)(m.ReadU16(c.S1 + 32u));
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        }
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 36u, (ushort)0);
        c.V0 = (uint)(m.ReadU16(c.SP + 32u));
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)(m.ReadU16(c.SP + 34u));
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V1 = (uint)(m.ReadU16(c.SP + 36u));
        c.V0 = 4000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.S0 + 24u, (ushort)0);
        m.WriteU8(c.S0 + 4u, (byte)0);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        m.WriteU16(c.S0 + 52u, (ushort)c.S5);
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        // Always skipped for this entry, since S6 is 1.
        if (c.S6 == 0u)
        {
            c.A0 = c.S5;
            c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
            c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801116F8u;
            func_80111910(c, m);
            c.A0 = c.S5;
            m.WriteU16(c.S0 + 26u, (ushort)c.V0);
            c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
            c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S3);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8011171Cu;
            func_80111AA0(c, m);
            m.WriteU16(c.S0 + 36u, (ushort)c.V0);
        }
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8011172Cu;
        func_8006D400(c, m);

        // Restore saved registers and release the frame.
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

    // Function: Function_call_80111520
    // VRAM: 0x80111520
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80111520(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111520u);
        // As in the two entries above, S6 = 1 rules out the helper calls.
        c.S6 = 1u;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.V1 = c.V1 + c.V0;
        // Speed 90 goes to +32 and -70 (4294967226) to +34; 90 >> 2 is 22, so S4 = 68 and S3 = 58.
        c.V0 = 90u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 4294967226u;
        m.WriteU16(c.V1 + 34u, (ushort)c.V0);
        // The same handler address as the two entries above is stored at +56.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 6128u;
        m.WriteU32(c.V1 + 56u, c.V0);

        // Shared object setup.
        c.A0 = c.S7 + 1u;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = (uint)(m.ReadU16(c.S1 + 32u));
        c.A1 = 0u;
        c.V0 = c.V0 << 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 >> 18);
        c.S4 = c.V1 - c.V0;
        c.RA = 0x8011159Cu;
        func_80010D3C(c, m);
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x801115B4u;
        func_8006D58C(c, m);
        c.V0 = c.S5 << 3;
        c.V0 = c.V0 - c.S5;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S5;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 0x800B0000u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 24u;
        c.V0 = 4294967246u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = c.S5 << 2;
        c.V0 = c.V0 + c.S5;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 0x80111610u;
        func_8007FB10(c, m);
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.S0 + c.V1;
        c.V0 = (uint)(m.ReadU16(c.S0 - 1604u));
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        c.S3 = c.S4 - 10u;
        // For this entry, mirroring turns +32 into -90 and S4, S3 into -68, -58.
        if ((int)c.V0 > 0)
        {
            m.WriteU8(c.S1 + 6u, (byte)0);
            m.WriteU16(c.S1 + 16u, (ushort)0);
        }
        else
        {
            // Mirror for the opposite side.
            c.S4 = 0u - c.S4;
            c.S3 = 0u - c.S3;
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)(m.ReadU16(c.S1 + 32u));
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        }
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 36u, (ushort)0);
        c.V0 = (uint)(m.ReadU16(c.SP + 32u));
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)(m.ReadU16(c.SP + 34u));
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V1 = (uint)(m.ReadU16(c.SP + 36u));
        c.V0 = 4000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.S0 + 24u, (ushort)0);
        m.WriteU8(c.S0 + 4u, (byte)0);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        m.WriteU16(c.S0 + 52u, (ushort)c.S5);
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        // Always skipped for this entry, since S6 is 1.
        if (c.S6 == 0u)
        {
            c.A0 = c.S5;
            c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
            c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801116F8u;
            func_80111910(c, m);
            c.A0 = c.S5;
            m.WriteU16(c.S0 + 26u, (ushort)c.V0);
            c.A2 = (uint)(short)(m.ReadU16(c.SP + 32u));
            c.A3 = (uint)(short)(m.ReadU16(c.SP + 34u));
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S3);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8011171Cu;
            func_80111AA0(c, m);
            m.WriteU16(c.S0 + 36u, (ushort)c.V0);
        }
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8011172Cu;
        // Last step before the register restore, reached on both mirror paths.
        func_8006D400(c, m);

        // Restore saved registers and release the frame.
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

    // Function: Function_ptr_80111758
    // VRAM: 0x80111758
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111758(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111758u);
        // Unlike the setup entries, this method makes and frees its own 24-byte frame, saving RA
        // at SP+16 around the possible call to func_80043B50.
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        // A0 is the record; +8 grows by the signed speed at +32 on each call, wrapping in 16 bits,
        // e.g. by 180 per call after call_801114AC or by -180 after mirroring.
        c.V0 = (uint)(m.ReadU16(c.A0 + 8u));
        c.V1 = (uint)(m.ReadU16(c.A0 + 32u));
        // A1 holds the counter from +24 before it is incremented, so the phase tests use 0-based
        // call numbers.
        c.A1 = (uint)(short)(m.ReadU16(c.A0 + 24u));
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.A0 + 8u, (ushort)c.V0);
        c.V0 = ((int)c.A1 < 4) ? 1u : 0u;
        if (c.V0 != 0u)
        {
            // Early frames.
            c.V0 = ((int)c.A1 < 10) ? 1u : 0u;
            // Calls 0 to 3 add 75 to +20 and 30 to +22; starting from the setup values 4000 and
            // 1500, they reach 4300 and 1620.
            c.V0 = (uint)(m.ReadU16(c.A0 + 20u));
            c.V1 = (uint)(m.ReadU16(c.A0 + 22u));
            c.V0 = c.V0 + 75u;
            c.V1 = c.V1 + 30u;
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            m.WriteU16(c.A0 + 22u, (ushort)c.V1);
        }
        else
        {
            // Calls 4 to 9 take 250 from +20 and add 325 to +22, reaching 2800 and 3570 after six
            // calls; from call 10 on, both stay fixed.
            c.V0 = ((int)c.A1 < 10) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                // Middle frames.
                c.V0 = (uint)(m.ReadU16(c.A0 + 20u));
                c.V1 = (uint)(m.ReadU16(c.A0 + 22u));
                c.V0 = c.V0 - 250u;
                c.V1 = c.V1 + 325u;
                m.WriteU16(c.A0 + 20u, (ushort)c.V0);
                m.WriteU16(c.A0 + 22u, (ushort)c.V1);
            }
        }
        // The counter is incremented and stored, then sign-extended so it compares as a signed
        // 16-bit value.
        c.V0 = (uint)(m.ReadU16(c.A0 + 24u));
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.A0 + 24u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        // func_80043B50 runs once the new count reaches 30, i.e. on the thirtieth call and every
        // later call until the 16-bit count wraps negative, with A0 still the record and A1 the
        // old count.
        c.V0 = ((int)c.V0 < 30) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.RA = 0x801117E0u;
            func_80043B50(c, m);
        }
        // Restores RA and frees the 24-byte frame.
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
