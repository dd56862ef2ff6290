/*
 * Four per-frame handlers that each take an object pointer in A0 and follow one pattern. Each
 * stores 0xFFFF in the object's first halfword and 1 in byte 0x5ED. Each looks up the object's
 * row, by the signed index at 0x5F2, in a table of 1620-byte rows at 0x800AD984 and an entry in a
 * table of 80-byte entries at 0x800D61F0. Each calls func_8007FB10 to fill a stack buffer at
 * SP+0x18, then copies three halfwords from that buffer into the object. Each derives the bytes at
 * 0x4C1, 0x4F9 and 0x531 from the halfword counter at 0x5EE; when a handler-specific limit or
 * table check allows, it clears that counter and calls func_800573E8 with the signed halfword at
 * 0x5F0. No handler here increments 0x5EE; they only read, compare and clear it.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Keeps the object in S0. When the counter at 0x5EE is zero, it first calls func_800566F8
        /// with the object and A1 = 0. It then sets the three bytes to counter + 2, and once the
        /// counter reaches 7 it clears it and calls func_800573E8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109E80(CpuContext c, IMemory m)
        {
            // CallRing.Enter receives this routine's own address before any register or memory
            // changes.
            CallRing.Enter(0x8010_9E80u);
            // The 0x68-byte frame holds the stack argument slots at SP+0x10 and SP+0x14, the
            // func_8007FB10 buffer from SP+0x18, and saved S0, S1 and RA at SP+0x58 to SP+0x60.
            c.SP -= 0x68;
            m.WriteU32(c.SP + 0x58, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x60, c.RA);
            m.WriteU32(c.SP + 0x5c, c.S1);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x05EE);
            // The index is sign-extended and kept in callee-saved S1, so it survives func_800566F8
            // and is reused for both table offsets below.
            c.S1 = unchecked((uint)(int)(short)m.ReadU16(c.S0 + 0x05F2));
            // A0 still holds the object pointer here, so func_800566F8 receives the object and A1
            // = 0 only on a zero counter.
            if (c.V0 == 0u)
            {
                c.V0 = c.S1 << 3;
                c.A1 = 0x00000000u;
                c.RA = 0x8010_9EACu;
                func_800566F8(c, m);
            }
            // The shifts and subtractions compute index * 1620: 8x-x=7x, 4*7x=28x, 28x-x=27x, then
            // 16*27x-27x=405x and 4*405x=1620x. For index 2, A0 ends up at 0x800AD984 + 3240.
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B_0000u;
            c.A0 = c.A0 - 0x267C;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 0x18;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU16(c.S0 + 0x0000, unchecked((ushort)c.V0));
            c.V0 = 0x00000001u;
            m.WriteU8(c.S0 + 0x05ED, unchecked((byte)c.V0));
            // 0xFFFFFFBA and zero go into SP+0x10 and SP+0x14, the fifth and sixth argument slots;
            // A3 = 0 is the fourth argument.
            c.V0 = 0xFFFFFFBAu;
            c.V1 = 0x800D_0000u;
            c.V1 = c.V1 + 0x61F0;
            m.WriteU32(c.SP + 0x10, c.V0);
            // 4x+x=5x, then 16*5x gives index * 80. The word at +0x38 of that 80-byte entry
            // becomes A2.
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x14, 0x00000000u);
            c.A2 = m.ReadU32(c.V0 + 0x0038);
            c.A3 = 0x00000000u;
            c.RA = 0x8010_9F18u;
            func_8007FB10(c, m);
            // After the call, the halfwords at buffer offsets 8, 10 and 12 (SP+0x20, 0x22, 0x24)
            // are copied to 0x5D4, 0x5D6 and 0x5D8.
            c.V0 = (uint)m.ReadU16(c.SP + 0x20);
            m.WriteU16(c.S0 + 0x05D4, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(c.SP + 0x22);
            m.WriteU16(c.S0 + 0x05D6, unchecked((ushort)c.V0));
            // The counter is read again after the call. The bytes get counter + 2 truncated to a
            // byte, so a counter of 4 gives 6.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x05EE);
            c.A0 = (uint)m.ReadU16(c.SP + 0x24);
            c.V1 = c.V0;
            c.V0 = c.V0 + 0x0002;
            c.V1 = (c.V1 < 0x0007) ? 1u : 0u;
            m.WriteU8(c.S0 + 0x04C1, unchecked((byte)c.V0));
            m.WriteU8(c.S0 + 0x04F9, unchecked((byte)c.V0));
            m.WriteU8(c.S0 + 0x0531, unchecked((byte)c.V0));
            m.WriteU16(c.S0 + 0x05D8, unchecked((ushort)c.A0));
            // At 7 or more the counter is cleared before func_800573E8 gets the sign-extended
            // 0x5F0. A later run of this handler would see zero and take the func_800566F8 path
            // again.
            if (c.V1 == 0u)
            {
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x05F0);
                m.WriteU16(c.S0 + 0x05EE, unchecked((ushort)0x0000));
                c.RA = 0x8010_9F64u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x60);
            c.S1 = m.ReadU32(c.SP + 0x5c);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x68;
            return;
        }

        /// <summary>
        /// Same lookup and copy as ptr_80109E80, without the zero-counter call. Bytes 0x4E9, 0x521
        /// and 0x559 become 1 while the counter is below 4 and 0 otherwise. The three bytes at
        /// 0x4C1 and the others get the counter byte minus 3. The counter is cleared once it
        /// reaches 12, or earlier when the row check below fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109F78(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010_9F78u);
            c.SP -= 0x68;
            m.WriteU32(c.SP + 0x58, c.S0);
            c.S0 = c.A0;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32(c.SP + 0x5c, c.S1);
            // S1 = 1 is the byte written to 0x5ED and to the flag bytes. S1 is callee-saved, so it
            // still holds 1 after func_8007FB10.
            c.S1 = 1u;
            m.WriteU32(c.SP + 0x60, c.RA);
            m.WriteU16(c.S0 + 0x0000, unchecked((ushort)c.V0));
            c.V0 = 0xFFFFFFBAu;
            c.A0 = 0x800B_0000u;
            c.A0 = c.A0 - 0x267C;
            // A1 carries the index only for the offset arithmetic; it is replaced by the buffer
            // address before the call.
            c.A1 = unchecked((uint)(int)(short)m.ReadU16(c.S0 + 0x05F2));
            c.A3 = 0x00000000u;
            m.WriteU8(c.S0 + 0x05ED, unchecked((byte)c.S1));
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, 0x00000000u);
            c.V0 = c.A1 << 3;
            c.V0 = c.V0 - c.A1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = 0x800D_0000u;
            c.V1 = c.V1 + 0x61F0;
            c.V0 = c.A1 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 0x0038);
            c.A1 = c.SP + 0x18;
            c.RA = 0x8010_9FFCu;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x05EE);
            c.V0 = (c.V0 < 0x0004) ? 1u : 0u;
            if (c.V0 != 0u)
            {
                m.WriteU8(c.S0 + 0x04E9, unchecked((byte)c.S1));
                m.WriteU8(c.S0 + 0x0521, unchecked((byte)c.S1));
                m.WriteU8(c.S0 + 0x0559, unchecked((byte)c.S1));
            }
            else
            {
                m.WriteU8(c.S0 + 0x04E9, unchecked((byte)0x00));
                m.WriteU8(c.S0 + 0x0521, unchecked((byte)0x00));
                m.WriteU8(c.S0 + 0x0559, unchecked((byte)0x00));
            }
            c.V0 = (uint)m.ReadU16(c.SP + 0x20);
            m.WriteU16(c.S0 + 0x05D4, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(c.SP + 0x22);
            m.WriteU16(c.S0 + 0x05D6, unchecked((ushort)c.V0));
            // The byte at 0x5EE is reduced by 3 with byte wraparound, so 5 stores 2 and 1 stores
            // 0xFE. The same value goes to all three bytes.
            c.V0 = (uint)m.ReadU8(c.S0 + 0x05EE);
            c.A0 = (uint)m.ReadU16(c.SP + 0x24);
            c.V1 = c.V0;
            c.V0 = c.V0 - 0x0003;
            m.WriteU8(c.S0 + 0x04C1, unchecked((byte)c.V0));
            c.V0 = (uint)m.ReadU8(c.S0 + 0x05EE);
            c.V1 = c.V1 - 0x0003;
            m.WriteU8(c.S0 + 0x04F9, unchecked((byte)c.V1));
            c.V1 = (uint)m.ReadU16(c.S0 + 0x05EE);
            m.WriteU16(c.S0 + 0x05D8, unchecked((ushort)c.A0));
            c.V0 = c.V0 - 0x0003;
            // The limit test uses the full halfword, unlike the byte-wide values above.
            c.V1 = (c.V1 < 0x000C) ? 1u : 0u;
            m.WriteU8(c.S0 + 0x0531, unchecked((byte)c.V0));
            // advance starts true, so a counter of 12 or more always clears; below 12 the row
            // comparison decides.
            bool advance = true;
            if (c.V1 != 0u)
            {
                // 0x800B0000 - 0x2CD0 lies 1620 below the table base and the index is incremented
                // first. (index+1)*1620 + base - 1620 therefore lands on the same row passed to
                // func_8007FB10; for index 0, 1620 + 0x800AD330 = 0x800AD984.
                c.A0 = 0x800B_0000u;
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x05F2);
                c.A0 = c.A0 - 0x2CD0;
                c.V1 = c.V1 + 0x0001;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A0;
                // The sign-extended halfword at 0x5FC is compared with the row's full word at
                // +0x34. Equal values keep the counter running.
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x05FC);
                c.V0 = m.ReadU32(c.V1 + 0x0034);
                advance = c.A0 != c.V0;
            }
            if (advance)
            {
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x05F0);
                m.WriteU16(c.S0 + 0x05EE, unchecked((ushort)0x0000));
                c.RA = 0x8010_A0CCu;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x60);
            c.S1 = m.ReadU32(c.SP + 0x5c);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x68;
        }

        /// <summary>
        /// Also sets byte 0x620 to 1. After func_8007FB10 it calls func_80072B14 with the same row,
        /// object + 0x600 and the same 80-byte entry word. It stores the buffer halfwords as
        /// sign-extended words at 0x614, 0x618 and 0x61C, and copies the counter byte unchanged
        /// into the three bytes. On advancing it also sets 0x4E9, 0x521 and 0x559 to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A0E0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010_A0E0u);
            c.SP -= 0x68;
            m.WriteU32(c.SP + 0x5c, c.S1);
            c.S1 = c.A0;
            c.A1 = c.SP + 0x18;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32(c.SP + 0x64, c.RA);
            m.WriteU32(c.SP + 0x60, c.S2);
            m.WriteU32(c.SP + 0x58, c.S0);
            m.WriteU16(c.S1 + 0x0000, unchecked((ushort)c.V0));
            c.V0 = 0x00000001u;
            m.WriteU8(c.S1 + 0x05ED, unchecked((byte)c.V0));
            m.WriteU8(c.S1 + 0x0620, unchecked((byte)c.V0));
            c.V0 = 0xFFFFFFBAu;
            // S0 and S2 keep the two table bases across both calls, and S1 keeps the object, so
            // the offsets can be rebuilt after func_8007FB10.
            c.S0 = 0x800D_0000u;
            c.S0 = c.S0 + 0x61F0;
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x05F2);
            c.A3 = 0x00000000u;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, 0x00000000u);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = 0x800B_0000u;
            c.S2 = c.V0 - 0x267C;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.S0;
            c.A2 = m.ReadU32(c.V0 + 0x0038);
            c.A0 = c.A0 + c.S2;
            c.RA = 0x8010_A16Cu;
            func_8007FB10(c, m);
            // The index is read again from memory after the first call, and both offsets are
            // recomputed for func_80072B14.
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x05F2);
            c.A1 = c.S1 + 0x0600;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.S0;
            c.A2 = m.ReadU32(c.V0 + 0x0038);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.S2;
            c.RA = 0x8010_A1ACu;
            func_80072B14(c, m);
            // Sign extension means a buffer halfword of 0xFFF0 is stored as the word 0xFFFFFFF0.
            c.V0 = (uint)(short)m.ReadU16(c.SP + 0x20);
            // A1, V1 and A0 all hold the same counter byte, so each of the three bytes gets it
            // unchanged; a counter of 3 stores 3.
            c.A1 = (uint)m.ReadU8(c.S1 + 0x05EE);
            m.WriteU32(c.S1 + 0x0614, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 0x22);
            c.V1 = c.A1;
            m.WriteU32(c.S1 + 0x0618, c.V0);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x24);
            c.V0 = (uint)m.ReadU16(c.S1 + 0x05EE);
            c.A0 = c.V1;
            m.WriteU8(c.S1 + 0x04C1, unchecked((byte)c.A1));
            m.WriteU8(c.S1 + 0x04F9, unchecked((byte)c.V1));
            m.WriteU8(c.S1 + 0x0531, unchecked((byte)c.A0));
            // Only counters below 8 reach the row check; 8 or more always advance.
            c.V0 = (c.V0 < 0x0008) ? 1u : 0u;
            m.WriteU32(c.S1 + 0x061C, c.A2);
            bool advance = true;
            if (c.V0 != 0u)
            {
                // S2 - 0x654 plus (index+1)*1620 again resolves to the same row used by both
                // calls.
                c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x05F2);
                c.A0 = c.S2 - 0x0654;
                c.V1 = c.V1 + 0x0001;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A0;
                c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x05FC);
                c.V0 = m.ReadU32(c.A0 + 0x0034);
                // When 0x5FC matches the row's word at +0x34, the handler advances only if the
                // word at +0x44 is non-zero. A mismatch always advances.
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32(c.A0 + 0x0044);
                    advance = c.V0 != 0u;
                }
            }
            if (advance)
            {
                c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x05F0);
                c.V0 = 0x00000001u;
                m.WriteU16(c.S1 + 0x05EE, unchecked((ushort)0x0000));
                m.WriteU8(c.S1 + 0x04E9, unchecked((byte)c.V0));
                m.WriteU8(c.S1 + 0x0521, unchecked((byte)c.V0));
                m.WriteU8(c.S1 + 0x0559, unchecked((byte)c.V0));
                c.RA = 0x8010_A254u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x64);
            c.S2 = m.ReadU32(c.SP + 0x60);
            c.S1 = m.ReadU32(c.SP + 0x5c);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x68;
            return;
        }

        /// <summary>
        /// Uses a smaller 0x60 frame saving only S0 and RA. After the usual lookup and copy, the
        /// three bytes get the counter itself while it is below 2, and (counter mod 5) + 2
        /// afterwards. The counter is cleared, with a call to func_800573E8, once it reaches 21.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A26C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010_A26Cu);
            c.SP -= 0x60;
            m.WriteU32(c.SP + 0x58, c.S0);
            c.S0 = c.A0;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32(c.SP + 0x5c, c.RA);
            m.WriteU16(c.S0 + 0x0000, unchecked((ushort)c.V0));
            c.V0 = 0x00000001u;
            m.WriteU8(c.S0 + 0x05ED, unchecked((byte)c.V0));
            c.V0 = 0xFFFFFFBAu;
            c.A0 = 0x800B_0000u;
            c.A0 = c.A0 - 0x267C;
            c.A1 = unchecked((uint)(int)(short)m.ReadU16(c.S0 + 0x05F2));
            c.A3 = 0x00000000u;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, 0x00000000u);
            c.V0 = c.A1 << 3;
            c.V0 = c.V0 - c.A1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = 0x800D_0000u;
            c.V1 = c.V1 + 0x61F0;
            c.V0 = c.A1 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 0x0038);
            c.A1 = c.SP + 0x18;
            c.RA = 0x8010_A2ECu;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.SP + 0x20);
            m.WriteU16(c.S0 + 0x05D4, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(c.SP + 0x22);
            m.WriteU16(c.S0 + 0x05D6, unchecked((ushort)c.V0));
            c.V0 = (uint)m.ReadU16(c.S0 + 0x05EE);
            c.V1 = (uint)m.ReadU16(c.SP + 0x24);
            c.V0 = (c.V0 < 0x0002) ? 1u : 0u;
            m.WriteU16(c.S0 + 0x05D8, unchecked((ushort)c.V1));
            if (c.V0 != 0u)
            {
                // V1 keeps the raw counter, so all three bytes get 0 or 1 on this path.
                c.V1 = (uint)m.ReadU16(c.S0 + 0x05EE);
                m.WriteU8(c.S0 + 0x04C1, unchecked((byte)c.V1));
            }
            else
            {
                c.V1 = (uint)m.ReadU16(c.S0 + 0x05EE);
                // Multiplying by 0xCCCCCCCD and shifting HI right by 2 yields counter / 5 rounded
                // down for a 16-bit counter. For 13, HI is 10, the quotient is 2, the remainder is
                // 13-10=3 and the byte is 5. For 20, the quotient is 4, the remainder is 0 and the
                // byte is 2.
                c.V0 = 0xCCCC0000u;
                c.V0 = c.V0 | 0x0000CCCDu;
                ulong a = (ulong)c.V1 * (ulong)c.V0;
                c.LO = (uint)a;
                c.HI = (uint)(a >> 32);
                c.T0 = c.HI;
                c.A0 = c.T0 >> 2;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V1 - c.V0;
                // The remainder is always below 5, so the mask leaves it unchanged; adding 2 keeps
                // results between 2 and 6.
                c.V1 = c.V1 & 0xFFFF;
                c.V1 = c.V1 + 0x0002;
                m.WriteU8(c.S0 + 0x04C1, unchecked((byte)c.V1));
            }
            m.WriteU8(c.S0 + 0x04F9, unchecked((byte)c.V1));
            m.WriteU8(c.S0 + 0x0531, unchecked((byte)c.V1));
            c.V0 = (uint)m.ReadU16(c.S0 + 0x05EE);
            // The counter is cleared, with a call to func_800573E8 on the signed 0x5F0, only once
            // it is 21 or more.
            c.V0 = (c.V0 < 0x0015) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x05F0);
                m.WriteU16(c.S0 + 0x05EE, unchecked((ushort)0x0000));
                c.RA = 0x8010_A37Cu;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x5c);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x60;
            return;
        }

    }
}
