/*
 * Copies fields of A3 into a record addressed by T2, sets or clears bit flags in the word at
 * T2+160, resets fixed global state in two larger routines, and sends CdControlF and CdControlB
 * commands. No call_ entry builds a frame of its own. Each ends by reloading RA from SP+24 and
 * releasing 32 bytes, so it can only run as the tail of a caller that built that 32-byte frame.
 * call_80035E0C sets and call_80035E80 clears the same bit of T2+160, and both map A3 through one
 * table when the byte at T2+6 is non-zero. func_80035FA0 and func_8003612C both read the word at
 * 2148204544-21280, which func_80035FA0 may set to 1, to decide whether to skip most of their
 * resets. The CD wrappers from func_8003627C to func_8003635C build their own 24-byte frames and
 * pass their arguments in A0-A2.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035DE4
    public static void call_80035DE4(CpuContext c, IMemory m) {
        // CallRing.Enter receives this entry's address in decimal, the value shown in hex in the
        // comment above. The low 16 bits of A3 go to T2+998, followed by the shared 32-byte frame
        // exit.
        CallRing.Enter(2147704292); m.WriteU16(c.T2 + 998u, (ushort)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035DEC
    public static void call_80035DEC(CpuContext c, IMemory m) {
        // Splits A3 into two bytes stored as halfwords: bits 0-7 go to T2+1000 and bits 8-15 to
        // T2+1002. For A3 = 0x1234, T2+1000 gets 0x34 and T2+1002 gets 0x12.
        CallRing.Enter(2147704300); c.V0 = c.A3 & 255u;
        m.WriteU16(c.T2 + 1000u, (ushort)c.V0);
        // The arithmetic shift may pull in sign bits, but the mask to 255 discards them, so only
        // bits 8-15 survive.
        c.V0 = (uint)((int)c.A3 >> 8); c.V0 = c.V0 & 255u;
        m.WriteU16(c.T2 + 1002u, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035E04
    public static void call_80035E04(CpuContext c, IMemory m) {
        CallRing.Enter(2147704324); m.WriteU8(c.T2 + 1443u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035E0C
    public static void call_80035E0C(CpuContext c, IMemory m) {
        // The bit is set only when the bytes at T2+1488 and T2+1486 are both zero. Otherwise
        // nothing is written and only the frame exit runs.
        CallRing.Enter(2147704332); c.V0 = (uint)m.ReadU8(c.T2 + 1488u);
        if (c.V0 == 0) {
            c.V0 = (uint)m.ReadU8(c.T2 + 1486u);
            if (c.V0 == 0) {
                // The halfword at T2+1004 is written only while it reads as zero, and it takes the
                // high byte of A3's low half, so A3 = 0x0305 stores 3. Once it is non-zero it
                // keeps its value.
                c.V0 = (uint)(short)m.ReadU16(c.T2 + 1004u);
                if (c.V0 != 0) {
                    c.V0 = c.A3 & 65535u;
                } else {
                    c.V0 = c.A3 & 65535u; c.V0 = c.V0 >> 8;
                    m.WriteU16(c.T2 + 1004u, (ushort)c.V0);
                }
                c.V0 = (uint)m.ReadU8(c.T2 + 6u);
                // If the byte at T2+6 is non-zero, A3 is replaced by a word from a table of 4-byte
                // entries at 2148139008+1792, indexed by A3's low byte. If that byte is zero, A3
                // is used directly.
                if (c.V0 == 0) {
                    c.V1 = 2148139008u;
                } else {
                    c.V1 = 2148139008u; c.V1 = c.V1 + 1792u;
                    c.V0 = c.A3 & 255u; c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.A3 = m.ReadU32(c.V0);
                }
                c.V0 = 1u;
                c.V1 = m.ReadU32(c.T2 + 160u);
                // Only the low 5 bits of the possibly mapped A3 choose the bit, so a value of 37
                // sets bit 5 (0x20), the same as 5.
                c.V0 = c.V0 << ((int)c.A3 & 31);
                c.V1 = c.V1 | c.V0;
                m.WriteU32(c.T2 + 160u, c.V1);
            }
        }
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035E80
    public static void call_80035E80(CpuContext c, IMemory m) {
        // Undoes call_80035E0C. It applies the same optional table mapping of A3 and then clears
        // the chosen bit of T2+160 with no gating on T2+1488 or T2+1486. For bit 5, a word of 0x2F
        // becomes 0x0F.
        CallRing.Enter(2147704448); c.V0 = (uint)m.ReadU8(c.T2 + 6u);
        if (c.V0 == 0) {
            c.V1 = 2148139008u;
        } else {
            c.V1 = 2148139008u; c.V1 = c.V1 + 1792u;
            c.V0 = c.A3 & 255u; c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.A3 = m.ReadU32(c.V0);
        }
        c.V0 = 1u;
        c.V0 = c.V0 << ((int)c.A3 & 31);
        c.V1 = m.ReadU32(c.T2 + 160u);
        // Since 0u | V0 is just V0, this mask has every bit set except the chosen one.
        c.V0 = ~(0u | c.V0);
        c.V1 = c.V1 & c.V0;
        m.WriteU32(c.T2 + 160u, c.V1);
        // The byte at T2+1416, which call_80035F00 sets, is reset to 0 only when it equals 2. Any
        // other value is kept.
        c.V1 = (uint)m.ReadU8(c.T2 + 1416u);
        c.V0 = 2u;
        if (c.V1 == c.V0) {
            m.WriteU8(c.T2 + 1416u, (byte)0);
        }
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035ED4
    public static void call_80035ED4(CpuContext c, IMemory m) {
        CallRing.Enter(2147704532); m.WriteU16(c.T2 + 1350u, (ushort)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035EDC
    public static void call_80035EDC(CpuContext c, IMemory m) {
        CallRing.Enter(2147704540); m.WriteU16(c.T2 + 1352u, (ushort)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035EE4
    public static void call_80035EE4(CpuContext c, IMemory m) {
        // The high half of A3 (arithmetic shift) goes to T2+1530, the low half to T2+1528, and the
        // low byte also to T2+1415. A3 = 0x00030004 stores 3, 4 and 4.
        CallRing.Enter(2147704548); c.V0 = (uint)((int)c.A3 >> 16); m.WriteU16(c.T2 + 1530u, (ushort)c.V0);
        m.WriteU16(c.T2 + 1528u, (ushort)c.A3);
        m.WriteU8(c.T2 + 1415u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035EF0
    public static void call_80035EF0(CpuContext c, IMemory m) {
        // Writes only the T2+1415 byte that call_80035EE4 also sets, and leaves T2+1528 and
        // T2+1530 as they are.
        CallRing.Enter(2147704560); m.WriteU8(c.T2 + 1415u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035EF8
    public static void call_80035EF8(CpuContext c, IMemory m) {
        CallRing.Enter(2147704568); m.WriteU8(c.T2 + 1414u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F00
    public static void call_80035F00(CpuContext c, IMemory m) {
        CallRing.Enter(2147704576); m.WriteU8(c.T2 + 1416u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F08
    public static void call_80035F08(CpuContext c, IMemory m) {
        // Builds the arguments for func_80046DC4. A0 is the signed halfword at T2+0 minus 1, A1 is
        // A3's high half (a logical shift, so no sign fill), and A2 is its low half. With T2+0
        // holding 3 and A3 = 0x00020007, the call gets 2, 2 and 7.
        CallRing.Enter(2147704584); c.A0 = (uint)(short)m.ReadU16(c.T2 + 0u);
        c.A1 = c.A3 >> 16;
        c.A2 = c.A3 & 65535u;
        c.A0 = c.A0 - 1u;
        // RA is set as the link value before the call. After func_80046DC4 returns, it is replaced
        // by the RA saved at SP+24.
        c.RA = 2147704604; func_80046DC4(c, m);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F24
    public static void call_80035F24(CpuContext c, IMemory m) {
        CallRing.Enter(2147704612); m.WriteU8(c.T2 + 1496u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F2C
    public static void call_80035F2C(CpuContext c, IMemory m) {
        CallRing.Enter(2147704620); m.WriteU8(c.T2 + 1517u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F34
    public static void call_80035F34(CpuContext c, IMemory m) {
        // The high half of A3 goes to the lower offset T2+1452 and the low half to T2+1454, the
        // reverse of call_80035EE4's layout.
        CallRing.Enter(2147704628); c.V0 = (uint)((int)c.A3 >> 16); m.WriteU16(c.T2 + 1452u, (ushort)c.V0);
        m.WriteU16(c.T2 + 1454u, (ushort)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F44
    public static void call_80035F44(CpuContext c, IMemory m) {
        // Bits 0-7 of A3 go to T2+1466 and bits 16-23 to T2+1467, while bits 8-15 are not stored.
        // A3 = 0x00050A03 stores 3 and 5.
        CallRing.Enter(2147704644); c.V0 = (uint)((int)c.A3 >> 16); m.WriteU8(c.T2 + 1466u, (byte)c.A3);
        m.WriteU8(c.T2 + 1467u, (byte)c.V0);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F54
    public static void call_80035F54(CpuContext c, IMemory m) {
        CallRing.Enter(2147704660); m.WriteU8(c.T2 + 1471u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F5C
    public static void call_80035F5C(CpuContext c, IMemory m) {
        CallRing.Enter(2147704668); m.WriteU8(c.T2 + 1472u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F64
    public static void call_80035F64(CpuContext c, IMemory m) {
        // call_80035F64 to call_80035F74 fill three consecutive halfwords at T2+1476, T2+1478 and
        // T2+1480.
        CallRing.Enter(2147704676); m.WriteU16(c.T2 + 1476u, (ushort)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F6C
    public static void call_80035F6C(CpuContext c, IMemory m) {
        CallRing.Enter(2147704684); m.WriteU16(c.T2 + 1478u, (ushort)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F74
    public static void call_80035F74(CpuContext c, IMemory m) {
        CallRing.Enter(2147704692); m.WriteU16(c.T2 + 1480u, (ushort)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F7C
    public static void call_80035F7C(CpuContext c, IMemory m) {
        // call_80035F7C to call_80035F8C fill the consecutive bytes T2+1473 to T2+1475, which
        // follow the bytes at T2+1471 and T2+1472 set above.
        CallRing.Enter(2147704700); m.WriteU8(c.T2 + 1473u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F84
    public static void call_80035F84(CpuContext c, IMemory m) {
        CallRing.Enter(2147704708); m.WriteU8(c.T2 + 1474u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F8C
    public static void call_80035F8C(CpuContext c, IMemory m) {
        CallRing.Enter(2147704716); m.WriteU8(c.T2 + 1475u, (byte)c.A3);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035F90
    public static void call_80035F90(CpuContext c, IMemory m) {
        // Stores nothing and only performs the shared 32-byte frame exit.
        CallRing.Enter(2147704720);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80035FA0
    public static void func_80035FA0(CpuContext c, IMemory m) {
        // The words at GP+2028 and GP+2064 gate the first step. Only when both are zero is the
        // word at 2148204544-21280 set to 1 and the one at 2148204544-22188 cleared.
        CallRing.Enter(2147704736); c.V0 = m.ReadU32(c.GP + 2028u);
        if (c.V0 != 0) {
            c.V0 = 2148401152u;
        } else {
            c.V0 = 2148401152u;
            c.V0 = m.ReadU32(c.GP + 2064u);
            if (c.V0 != 0) {
                c.V0 = 2148401152u;
            } else {
                c.V0 = 2148401152u;
                c.V0 = 1u;
                c.At = 2148204544u; m.WriteU32(c.At - 21280u, c.V0);
                c.At = 2148204544u; m.WriteU32(c.At - 22188u, 0u);
                c.V0 = 2148401152u;
            }
        }
        // V0 holds 2148401152 here on every path, so this always clears the word at
        // 2148401152-32448.
        m.WriteU32(c.V0 - 32448u, 0u);
        c.V0 = 2148401152u;
        c.V0 = m.ReadU32(c.V0 - 5516u);
        // From here on, A0 holds the constant 1 that the stores below write.
        c.A0 = 1u;
        c.At = 2148204544u; m.WriteU32(c.At - 20972u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 21108u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 20872u, c.A0);
        c.At = 2148204544u; m.WriteU32(c.At - 21076u, 0u);
        // The word at 2148204544-20712 becomes 1 when the word at 2148401152-5516 is non-zero, or
        // when that word is zero and the one at 2148401152-5120 equals 4. Otherwise it becomes 0.
        if (c.V0 != 0) {
            c.V0 = 2148401152u;
            c.At = 2148204544u; m.WriteU32(c.At - 20712u, c.A0);
            c.V0 = 2148401152u;
        } else {
            c.V0 = 2148401152u;
            c.V1 = m.ReadU32(c.V0 - 5120u);
            c.V0 = 4u;
            if (c.V1 != c.V0) {
                c.V0 = 2148401152u;
                c.At = 2148204544u; m.WriteU32(c.At - 20712u, 0u);
            } else {
                c.V0 = 2148401152u;
                c.At = 2148204544u; m.WriteU32(c.At - 20712u, c.A0);
                c.V0 = 2148401152u;
            }
        }
        // A2, A1 and V0 become base pointers (2148401152-6248, 2148139008-6476 and
        // 2148139008-6564), and the stores below set fields at small offsets from them.
        c.A2 = c.V0 - 6248u;
        c.V0 = 1u;
        c.At = 2148204544u; m.WriteU32(c.At - 21248u, 0u);
        m.WriteU8(c.A2 + 10u, (byte)c.V0);
        c.V0 = 2148139008u;
        c.A1 = c.V0 - 6476u;
        c.A0 = 1u;
        c.V0 = 15u;
        m.WriteU32(c.A1 + 4u, c.V0);
        c.V0 = 2148139008u;
        // Rereads the word that may have been set at the top. When it is non-zero, the method
        // returns after only setting V0+28, leaving every later field untouched.
        c.V1 = 2148204544u; c.V1 = m.ReadU32(c.V1 - 21280u);
        c.V0 = c.V0 - 6564u;
        m.WriteU32(c.A1 + 36u, c.A0);
        c.At = 2148204544u; m.WriteU32(c.At - 20808u, c.A0);
        c.At = 2148204544u; m.WriteU32(c.At - 20732u, c.A0);
        if (c.V1 != 0) {
            m.WriteU32(c.V0 + 28u, c.A0);
            return;
        }
        m.WriteU32(c.V0 + 28u, c.A0);
        m.WriteU32(c.V0 + 60u, 0u);
        m.WriteU32(c.A2 + 732u, 0u);
        m.WriteU32(c.A1 + 68u, 0u);
        m.WriteU32(c.V0 + 60u, 0u);
        c.V0 = 2148401152u;
        c.At = 2148204544u; m.WriteU32(c.At - 20604u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 21188u, 0u);
        m.WriteU32(c.GP + 2100u, 0u);
        m.WriteU32(c.GP + 2096u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 21268u, c.A0);
        c.At = 2148204544u; m.WriteU32(c.At - 21196u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 21264u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 21864u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 20884u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 20780u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 20832u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 21160u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 20648u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 20996u, c.A0);
        c.At = 2148204544u; m.WriteU32(c.At - 21128u, 0u);
        c.At = 2148204544u; m.WriteU32(c.At - 21140u, 0u);
        // V0 was reloaded with 2148401152 above, so this writes 1 to 2148401152-5016.
        m.WriteU32(c.V0 - 5016u, c.A0);
        c.At = 2148204544u; m.WriteU32(c.At - 20824u, c.A0);
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x8003612C
    public static void func_8003612C(CpuContext c, IMemory m) {
        // Writes 1 to 2148204544-19632 unconditionally. The method then returns at once if the
        // word at 2148204544-21280, which func_80035FA0 can set, is non-zero.
        CallRing.Enter(2147705132); c.V0 = 2148204544u; c.V0 = m.ReadU32(c.V0 - 21280u);
        c.A2 = 1u;
        c.At = 2148204544u; m.WriteU32(c.At - 19632u, c.A2);
        if (c.V0 != 0) {
            c.A0 = c.A2;
            return;
        }
        c.A0 = c.A2;
        c.V0 = 2148204544u;
        c.V1 = m.ReadU32(c.GP + 2028u);
        // A1 points at records 1620 bytes apart. Offsets such as 1944, 2650 and 4270 are fields of
        // record 1 or 2 (1620+324, 1620+1030 and 3240+1030). Record 0 is never written here.
        c.A1 = c.V0 - 11472u;
        m.WriteU32(c.A1 + 1944u, c.A0);
        // With GP+2028 non-zero, the +1030 halfwords of records 1 and 2 become 0 and 2, and the
        // word at 2148204544-22184 becomes 99. Otherwise they become 26 and 12.
        if (c.V1 != 0) {
            m.WriteU32(c.A1 + 3564u, c.A0);
            c.A0 = 2u;
            m.WriteU16(c.A1 + 4270u, (ushort)c.A0);
            c.A0 = 3u;
            c.A3 = 4294967295u;
            c.V1 = c.A1 + 4860u;
            c.V0 = 99u;
            c.At = 2148204544u; m.WriteU32(c.At - 22184u, c.V0);
            c.V0 = 2148401152u;
            m.WriteU16(c.A1 + 2650u, (ushort)0);
            m.WriteU8(c.V0 - 6239u, (byte)c.A2);
            // Fills the +1030 halfword of records 3 and 4 with 0xFFFF. A0 starts at 3, so the body
            // runs for A0 = 3 and 4 and stops when A0 reaches 5.
            while (true) {
                m.WriteU16(c.V1 + 1030u, (ushort)c.A3);
                c.A0 = c.A0 + 1u;
                c.V0 = (uint)((int)c.A0 < 5 ? 1 : 0);
                if (c.V0 == 0) break;
                c.V1 = c.V1 + 1620u;
            }
            c.V1 = c.V1 + 1620u;
        } else {
            m.WriteU32(c.A1 + 3564u, c.A0);
            c.A0 = 3u;
            c.A3 = 4294967295u;
            c.V1 = c.A1 + 4860u;
            c.V0 = 26u;
            m.WriteU16(c.A1 + 2650u, (ushort)c.V0);
            c.V0 = 12u;
            m.WriteU16(c.A1 + 4270u, (ushort)c.V0);
            c.V0 = 2148401152u;
            m.WriteU8(c.V0 - 6239u, (byte)c.A2);
            while (true) {
                m.WriteU16(c.V1 + 1030u, (ushort)c.A3);
                c.A0 = c.A0 + 1u;
                c.V0 = (uint)((int)c.A0 < 5 ? 1 : 0);
                if (c.V0 == 0) break;
                c.V1 = c.V1 + 1620u;
            }
            c.V1 = c.V1 + 1620u;
            // Records 1 and 2 get +1032 = 5 and records 3 and 4 get 0, all with byte +1422
            // cleared. The +324 words of records 1 to 4 are then zeroed, overriding the 1 written
            // to records 1 and 2 earlier in this branch.
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 11472u;
            c.V1 = c.V0 + 1620u;
            c.A0 = 5u;
            m.WriteU8(c.V1 + 1422u, (byte)0);
            m.WriteU16(c.V1 + 1032u, (ushort)c.A0);
            c.V1 = c.V0 + 3240u;
            m.WriteU8(c.V1 + 1422u, (byte)0);
            m.WriteU16(c.V1 + 1032u, (ushort)c.A0);
            c.V1 = c.V0 + 4860u;
            m.WriteU8(c.V1 + 1422u, (byte)0);
            m.WriteU16(c.V1 + 1032u, (ushort)0);
            c.V1 = c.V0 + 6480u;
            m.WriteU8(c.V1 + 1422u, (byte)0);
            m.WriteU16(c.V1 + 1032u, (ushort)0);
            m.WriteU32(c.V0 + 1944u, 0u);
            m.WriteU32(c.V0 + 3564u, 0u);
            m.WriteU32(c.V0 + 5184u, 0u);
            m.WriteU32(c.V0 + 6804u, 0u);
        }
        // Both branches end here. The word at 2148204544-20536 is set to 20, and bytes +1426 and
        // +4 of records 1 to 4 are cleared.
        c.V0 = 20u;
        c.At = 2148204544u; m.WriteU32(c.At - 20536u, c.V0);
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 11472u;
        c.V1 = c.V0 + 1620u;
        m.WriteU8(c.V1 + 1426u, (byte)0);
        m.WriteU8(c.V1 + 4u, (byte)0);
        c.V1 = c.V0 + 3240u;
        m.WriteU8(c.V1 + 1426u, (byte)0);
        m.WriteU8(c.V1 + 4u, (byte)0);
        c.V1 = c.V0 + 4860u;
        c.V0 = c.V0 + 6480u;
        m.WriteU8(c.V1 + 1426u, (byte)0);
        m.WriteU8(c.V1 + 4u, (byte)0);
        m.WriteU8(c.V0 + 1426u, (byte)0);
        m.WriteU8(c.V0 + 4u, (byte)0);
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80036274
    public static void func_80036274(CpuContext c, IMemory m) {
        // Does nothing beyond CallRing.Enter and builds no frame.
        CallRing.Enter(2147705460);
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x8003627C
    public static void func_8003627C(CpuContext c, IMemory m) {
        // S0 is saved because it carries the record pointer across the second CdControlF call.
        CallRing.Enter(2147705468);
        c.SP = c.SP - 24u;
        c.A0 = 12u;
        c.A1 = 0u;
        m.WriteU32(c.SP + 20u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        // The first command passes code 12 with A1 = 0, and its result is not checked.
        c.RA = 2147705492; CdControlF(c, m);
        c.V0 = 2148139008u;
        c.S0 = c.V0 + 1876u;
        c.A0 = 3u;
        c.A1 = 2148401152u;
        // The signed halfword at S0+8 indexes a table of 4-byte entries at 2148401152-30088, and
        // the entry's address is the parameter for code 3. Index 2 gives the table address plus 8.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 8u);
        c.A1 = c.A1 - 30088u;
        c.V0 = c.V0 << 2;
        c.A1 = c.V0 + c.A1;
        c.RA = 2147705528; CdControlF(c, m);
        // S0+8 is copied into S0+6 only when the second call leaves a non-zero V0. On a zero
        // result, S0+6 keeps its old value.
        if (c.V0 != 0) {
            c.V0 = (uint)m.ReadU16(c.S0 + 8u);
            m.WriteU16(c.S0 + 6u, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x800362DC
    public static void func_800362DC(CpuContext c, IMemory m) {
        CallRing.Enter(2147705564);
        c.SP = c.SP - 24u;
        c.A0 = 8u;
        c.A1 = 0u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A2 = c.A1;
        // Issues CdControlB with code 8 and with A1 and A2 both zero. The result is not used.
        c.RA = 2147705588; CdControlB(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80036304
    public static void func_80036304(CpuContext c, IMemory m) {
        CallRing.Enter(2147705604);
        c.V0 = m.ReadU32(c.GP + 2040u);
        c.SP = c.SP - 24u;
        // The word at GP+2040 gates the command, and zero skips CdControlF entirely. RA is saved
        // on both paths so the shared epilogue can reload it.
        if (c.V0 == 0) {
            m.WriteU32(c.SP + 16u, c.RA);
        } else {
            m.WriteU32(c.SP + 16u, c.RA);
            c.A0 = 9u;
            c.A1 = 0u;
            c.RA = 2147705632; CdControlF(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x80036330
    public static void func_80036330(CpuContext c, IMemory m) {
        CallRing.Enter(2147705648);
        // Uses the same GP+2040 gate as func_80036304 but sends code 3.
        c.V0 = m.ReadU32(c.GP + 2040u);
        c.SP = c.SP - 24u;
        if (c.V0 == 0) {
            m.WriteU32(c.SP + 16u, c.RA);
        } else {
            m.WriteU32(c.SP + 16u, c.RA);
            c.A0 = 3u;
            c.A1 = 0u;
            c.RA = 2147705676; CdControlF(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    [MethodImpl(MethodImplOptions.NoInlining)] // 0x8003635C
    public static void func_8003635C(CpuContext c, IMemory m) {
        CallRing.Enter(2147705692);
        c.SP = c.SP - 24u;
        c.A0 = 11u;
        c.A1 = 0u;
        m.WriteU32(c.SP + 20u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        // Follows func_8003627C's sequence with codes 11 and 22. On a non-zero result, the
        // sign-extended index goes to the word at GP+1120 instead of S0+6, so an index of 0xFFFF
        // stores 0xFFFFFFFF.
        c.RA = 2147705716; CdControlF(c, m);
        c.V0 = 2148139008u;
        c.S0 = c.V0 + 1876u;
        c.A0 = 22u;
        c.A1 = 2148401152u;
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 8u);
        c.A1 = c.A1 - 30088u;
        c.V0 = c.V0 << 2;
        c.A1 = c.V0 + c.A1;
        c.RA = 2147705752; CdControlF(c, m);
        if (c.V0 != 0) {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 8u);
            m.WriteU32(c.GP + 1120u, c.V0);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
