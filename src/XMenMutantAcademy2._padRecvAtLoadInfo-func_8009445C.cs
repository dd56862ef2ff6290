/*
 * Reads load information in stages, over repeated receives. Each stage is chosen by a mode byte at
 * state+70, and the received buffer's address is kept at state+60. _padRecvAtLoadInfo collects
 * counts and sizes in modes 2 to 4, checks the total with _padGetActSize, then calls
 * _padLoadActInfo. That call lays out tables inside the state block and stores the addresses of
 * ptr_80093F28 and ptr_80093FD0 at state+20 and state+24. ptr_80093F28 fills a small record at
 * +36..+55 through the func_ helpers, and ptr_80093FD0 stores each answer into the tables, using
 * state+238 as the previous value or mismatch flag and the byte at +71 as the entry index.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
#pragma warning disable CS0169, CS0414, CS0649

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes the state block in A0. It returns 1 in V0 when the mode 2 or mode 3 step is
        /// complete or the mode is not 2, 3 or 4, and 0 when more receives are needed or the bytes
        /// were refused. S0 and RA are saved on the emulated stack and restored at L_exit on every
        /// path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padRecvAtLoadInfo(CpuContext c, IMemory m) { CallRing.Enter(0x80093BACu);
    c.SP = c.SP - 24;
    m.WriteU32(c.SP + 16, c.S0);
    // S0 keeps the state pointer, since A0 is reused for the buffer below.
    c.S0 = c.A0;
    m.WriteU32(c.SP + 20, c.RA);
    c.V1 = m.ReadU8(c.S0 + 70);
    c.V0 = 3;  // 0x3
    // Mode 3 is tested first, and the rest split on less-than-4 before testing 2 and 4, so any
    // other mode value returns 1 without touching the state.
    if (c.V1 == c.V0) { c.V0 = (c.V1 < 4) ? 1u : 0u; goto L_mode3; }
    c.V0 = (c.V1 < 4) ? 1u : 0u;
    if (c.V0 == 0) { c.V0 = 2; }
    else
    {
        c.V0 = 2;  // 0x2
        if (c.V1 == c.V0) { c.V0 = 1; goto L_mode2; }
        c.V0 = 1;  // 0x1
        goto L_exit;
    }
    c.V0 = 4;  // 0x4
    if (c.V1 == c.V0) { c.V0 = 1; goto L_mode4; }
    c.V0 = 1;  // 0x1
    goto L_exit;
    // Mode 2: buffer bytes 3 to 6 belong at state+227, +228, +233 and +234, and a nonzero byte 7
    // refuses the receive.
    L_mode2:
    c.A0 = m.ReadU32(c.S0 + 60);
    c.V0 = m.ReadU8(c.A0 + 7);
    if (c.V0 != 0) { c.V0 = 0; goto L_exit; }
    c.V0 = 0;  // 0x0
    c.V1 = m.ReadU8(c.S0 + 227);
    c.V0 = m.ReadU8(c.A0 + 3);
    // Any difference from the bytes kept from the previous receive leaves 0xFFFF in +238, and only
    // a full match writes 0. Unless the stored bytes already match, the same four bytes must
    // therefore arrive twice.
    if (c.V1 != c.V0) { c.V0 = 65535; }  // 0xffff
    else
    {
        c.V0 = 65535;  // 0xffff
        c.V1 = m.ReadU8(c.S0 + 228);
        c.V0 = m.ReadU8(c.A0 + 4);
        if (c.V1 != c.V0) { c.V0 = 65535; }  // 0xffff
        else
        {
            c.V0 = 65535;  // 0xffff
            c.V1 = m.ReadU8(c.S0 + 233);
            c.V0 = m.ReadU8(c.A0 + 5);
            if (c.V1 != c.V0) { c.V0 = 65535; }  // 0xffff
            else
            {
                c.V0 = 65535;  // 0xffff
                c.V1 = m.ReadU8(c.S0 + 234);
                c.V0 = m.ReadU8(c.A0 + 6);
                if (c.V1 != c.V0) { c.V0 = 65535; }  // 0xffff
                else
                {
                    c.V0 = 65535;  // 0xffff
                    m.WriteU16(c.S0 + 238, (ushort)0);
                    goto L_storeHeader;
                }
            }
        }
    }
    m.WriteU16(c.S0 + 238, (ushort)c.V0);
    L_storeHeader:
    c.V0 = m.ReadU32(c.S0 + 60);
    c.V1 = m.ReadU32(c.S0 + 60);
    c.V0 = m.ReadU8(c.V0 + 3);
    m.WriteU8(c.S0 + 227, (byte)c.V0);
    c.V0 = m.ReadU8(c.V1 + 4);
    c.V1 = m.ReadU32(c.S0 + 60);
    m.WriteU16(c.S0 + 230, (ushort)0);
    m.WriteU8(c.S0 + 228, (byte)c.V0);
    c.V0 = m.ReadU8(c.V1 + 5);
    c.V1 = m.ReadU32(c.S0 + 60);
    m.WriteU8(c.S0 + 233, (byte)c.V0);
    c.V0 = m.ReadU8(c.V1 + 6);
    c.V1 = m.ReadU16(c.S0 + 238);
    m.WriteU16(c.S0 + 236, (ushort)0);
    // A mismatch flag in +238 returns 0 after storing; a match clears +235 and returns 1.
    if (c.V1 != 0) { m.WriteU8(c.S0 + 234, (byte)c.V0); goto L_reject; }
    m.WriteU8(c.S0 + 234, (byte)c.V0);
    m.WriteU8(c.S0 + 235, (byte)0);
    goto L_done;
    // Mode 3: bytes 2 and 3 must be zero, then bytes 4 and 5 form a big-endian 16-bit value stored
    // at +230, for example 0x01 and 0x20 give 0x0120.
    L_mode3:
    c.V1 = m.ReadU32(c.S0 + 60);
    c.V0 = m.ReadU8(c.V1 + 2);
    if (c.V0 != 0) { c.V0 = 0; goto L_exit; }
    c.V0 = 0;  // 0x0
    c.V0 = m.ReadU8(c.V1 + 3);
    if (c.V0 != 0) { c.V0 = 0; goto L_exit; }
    c.V0 = 0;  // 0x0
    c.V0 = m.ReadU8(c.V1 + 4);
    c.V1 = m.ReadU8(c.V1 + 5);
    c.V0 = c.V0 << 8;
    c.A0 = c.V1 + c.V0;
    c.V1 = m.ReadU16(c.S0 + 238);
    c.V0 = c.A0 & 65535;  // 0xffff
    // The value is accepted only if it equals the one kept in +238 from the previous receive;
    // otherwise it becomes the new reference and 0 is returned.
    if (c.V1 == c.V0) { m.WriteU16(c.S0 + 230, (ushort)c.A0); goto L_sizeMatched; }
    m.WriteU16(c.S0 + 230, (ushort)c.A0);
    m.WriteU16(c.S0 + 238, (ushort)c.A0);
    L_reject:
    c.V0 = 0;  // 0x0
    goto L_exit;
    L_sizeMatched:
    c.V0 = 65535;  // 0xffff
    m.WriteU16(c.S0 + 238, (ushort)c.V0);
    m.WriteU8(c.S0 + 235, (byte)0);
    m.WriteU8(c.S0 + 71, (byte)0);
    goto L_done;
    // Mode 4: one receive per entry, with byte 4 giving its data length. Each entry adds 8 plus
    // the length rounded up to a multiple of 4 into +236, so a length of 5 adds 8 + 8 = 16.
    L_mode4:
    c.V1 = m.ReadU32(c.S0 + 60);
    c.V0 = m.ReadU8(c.V1 + 2);
    if (c.V0 != 0) { c.V0 = 0; goto L_exit; }
    c.V0 = 0;  // 0x0
    c.V0 = m.ReadU8(c.V1 + 3);
    if (c.V0 != 0) { c.V0 = 0; goto L_exit; }
    c.V0 = 0;  // 0x0
    c.A0 = m.ReadU16(c.S0 + 236);
    c.V1 = m.ReadU8(c.V1 + 4);
    c.V0 = m.ReadU8(c.S0 + 71);
    c.A0 = c.A0 + 8;
    c.V1 = c.V1 + 3;
    c.V1 = c.V1 & 508;  // 0x1fc
    c.A0 = c.A0 + c.V1;
    c.V1 = m.ReadU8(c.S0 + 234);
    c.V0 = c.V0 + 1;
    m.WriteU8(c.S0 + 71, (byte)c.V0);
    c.V0 = c.V0 & 255;  // 0xff
    // While the incremented index is below the entry count at +234, the running total is stored
    // and 0 returned.
    c.V0 = (c.V0 < c.V1) ? 1u : 0u;
    if (c.V0 != 0) { m.WriteU16(c.S0 + 236, (ushort)c.A0); goto L_reject; }
    m.WriteU16(c.S0 + 236, (ushort)c.A0);
    c.A0 = c.S0;
    c.RA = 0x80093D88;
    // A size of 129 or more from _padGetActSize calls the function pointer stored at 0x800b0000 -
    // 23784, sets the mode to 254 and +73 to 2, and returns 0.
    _padGetActSize(c, m);
    c.V0 = (c.V0 < 129) ? 1u : 0u;
    if (c.V0 == 0)
    {
        c.V0 = 2148204544;  // 0x800b0000
        c.V0 = m.ReadU32(c.V0 - 23784);
        c.A0 = c.S0;
        c.RA = 0x80093DA8;
        Dispatcher.Call(c, m, c.V0);
        c.V0 = 254;  // 0xfe
        m.WriteU8(c.S0 + 70, (byte)c.V0);
        c.V0 = 2;  // 0x2
        m.WriteU8(c.S0 + 73, (byte)c.V0);
        goto L_reject;
    }
    c.V1 = m.ReadU16(c.S0 + 236);
    c.V0 = m.ReadU16(c.S0 + 238);
    // The total must equal the one from the previous full pass kept in +238. If not, it becomes
    // the reference and the index and total restart, so every entry length is received again.
    if (c.V0 == c.V1) { c.V0 = 0; }
    else
    {
        c.V0 = 0;  // 0x0
        m.WriteU16(c.S0 + 238, (ushort)c.V1);
        m.WriteU8(c.S0 + 71, (byte)0);
        m.WriteU16(c.S0 + 236, (ushort)0);
        goto L_exit;
    }
    c.A0 = c.S0;
    c.V0 = 255;  // 0xff
    // On a match, _padLoadActInfo lays the tables out from state+99 with the mode set to 255
    // during the call. Afterwards the mode is 2 whatever _padLoadActInfo wrote, and 0 is returned.
    c.A1 = c.S0 + 99;
    m.WriteU16(c.S0 + 238, (ushort)0);
    m.WriteU8(c.S0 + 235, (byte)0);
    m.WriteU8(c.S0 + 70, (byte)c.V0);
    c.RA = 0x80093DFC;
    _padLoadActInfo(c, m);
    c.V0 = 2;  // 0x2
    m.WriteU8(c.S0 + 70, (byte)c.V0);
    goto L_reject;
    L_done:
    c.V0 = 1;  // 0x1
    L_exit:
    c.RA = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 24;  // 0x18
    }
        
        /// <summary>
        /// Returns in V0 the bytes the tables need, and writes no memory. It adds the +227 count
        /// rounded up to even times 2 for the 16-bit table, then the +233 count times 5 rounded up
        /// to 4, plus 4, then the entry total at +236. Counts 3 and 2 with a total of 40 give 8 +
        /// 16 + 40 = 64.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padGetActSize(CpuContext c, IMemory m) { CallRing.Enter(0x80093E1Cu);
    c.V0 = m.ReadU8(c.A0 + 227);
    c.A1 = m.ReadU8(c.A0 + 233);
    c.A0 = m.ReadU16(c.A0 + 236);
    c.V0 = c.V0 + 1;
    c.V0 = (uint)((int)c.V0 >> 1);  // 0x1
    c.V0 = c.V0 << 2;
    c.V1 = c.A1 << 2;
    c.V1 = c.V1 + c.A1;
    c.V1 = c.V1 + 3;
    c.V1 = c.V1 & 4092;  // 0xffc
    c.V1 = c.V1 + 4;
    c.V0 = c.V0 + c.V1;
    c.V0 = c.V0 + c.A0;
    }
        
        /// <summary>
        /// Takes the state in A0 and an area address in A1, and returns 1 only when it set the
        /// tables up. It returns 0 when A1 is 0, when the pointer at state+4 is already nonzero, or
        /// when the function pointer stored at 0x800b0000 - 23760 returns nonzero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padLoadActInfo(CpuContext c, IMemory m) { CallRing.Enter(0x80093E54u);
    c.SP = c.SP - 32;
    m.WriteU32(c.SP + 16, c.S0);
    c.S0 = c.A0;
    m.WriteU32(c.SP + 20, c.S1);
    c.S1 = c.A1;
    if (c.S1 == 0) { m.WriteU32(c.SP + 24, c.RA); goto L_0x8008cff0; }
    m.WriteU32(c.SP + 24, c.RA);
    c.V0 = m.ReadU32(c.S0 + 4);
    if (c.V0 != 0) { c.V0 = 0; goto L_0x8008cff4; }
    c.V0 = 0;  // 0x0
    c.V0 = 2148204544;  // 0x800b0000
    c.V0 = m.ReadU32(c.V0 - 23760);
    c.RA = 0x80093E94;
    Dispatcher.Call(c, m, c.V0);
    if (c.V0 == 0) { c.V0 = 1; goto L_0x8008cfe4; }
    c.V0 = 1;  // 0x1
    goto L_0x8008cff0;
    L_0x8008cfe4:
    c.V1 = 4;  // 0x4
    // The area start is rounded up to a multiple of 4, so an address ending in 0x63 becomes one
    // ending in 0x64. The arithmetic shift right then left only clears the low two bits, even when
    // the top bit is set.
    c.A1 = c.S1 + 3;
    c.A1 = (uint)((int)c.A1 >> 2);  // 0x2
    m.WriteU8(c.S0 + 73, (byte)c.V1);
    c.V1 = 1;  // 0x1
    // +73 becomes 4 and the mode 1. The words stored at +20 and +24 equal the CallRing.Enter
    // addresses of ptr_80093F28 and ptr_80093FD0.
    m.WriteU8(c.S0 + 70, (byte)c.V1);
    c.V1 = 2148073472;  // 0x80090000
    c.V1 = c.V1 + 16168;  // 0x3f28
    m.WriteU32(c.S0 + 20, c.V1);
    c.V1 = m.ReadU8(c.S0 + 227);
    c.A0 = 2148073472;  // 0x80090000
    c.A0 = c.A0 + 16336;  // 0x3fd0
    m.WriteU32(c.S0 + 24, c.A0);
    c.A0 = m.ReadU8(c.S0 + 233);
    c.A1 = c.A1 << 2;
    // The sizes match _padGetActSize. +0 points at the 16-bit table, +4 at the 5-byte records that
    // follow it, and +8 at the 8-byte entry slots after those, and the index at +71 restarts at 0.
    m.WriteU32(c.S0, c.A1);
    m.WriteU8(c.S0 + 71, (byte)0);
    c.V1 = c.V1 + 1;
    c.V1 = (uint)((int)c.V1 >> 1);  // 0x1
    c.V1 = c.V1 << 2;
    c.A1 = c.A1 + c.V1;
    c.V1 = c.A0 << 2;
    c.V1 = c.V1 + c.A0;
    c.V1 = c.V1 + 3;
    c.V1 = c.V1 & 4092;  // 0xffc
    m.WriteU32(c.S0 + 4, c.A1);
    c.A1 = c.A1 + c.V1;
    m.WriteU32(c.S0 + 8, c.A1);
    goto L_0x8008cff4;
    L_0x8008cff0:
    c.V0 = 0;  // 0x0
    L_0x8008cff4:
    c.RA = m.ReadU32(c.SP + 24);
    c.S1 = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 32;  // 0x20
    }
        
        /// <summary>
        /// Fills the record of the state in A0 for the current mode through a func_ helper, passing
        /// the index at +71 as the parameter byte. Other mode values change nothing. The helpers
        /// leave A0 unchanged, so it still holds the state when read again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80093F28(CpuContext c, IMemory m) { CallRing.Enter(0x80093F28u);
    c.SP = c.SP - 24;
    m.WriteU32(c.SP + 16, c.RA);
    c.V1 = m.ReadU8(c.A0 + 70);
    c.V0 = 3;  // 0x3
    if (c.V1 == c.V0) { c.V0 = (c.V1 < 4) ? 1u : 0u; goto L_0x8008d17c; }
    else
    {
        c.V0 = (c.V1 < 4) ? 1u : 0u;
        if (c.V0 == 0) { c.V0 = 2; }
        else
        {
            c.V0 = 2;  // 0x2
            if (c.V1 != c.V0) { goto L_0x8008d184; }
            goto L_0x8008d150;
        }
        c.V0 = 4;  // 0x4
        if (c.V1 != c.V0) { goto L_0x8008d184; }
        goto L_0x8008d188;
    }
    L_0x8008d150:
    c.A1 = m.ReadU8(c.A0 + 71);
    c.RA = 0x80093F78;
    func_800943FC(c, m);
    goto L_0x8008d184;
    L_0x8008d17c:
    c.A1 = m.ReadU8(c.A0 + 71);
    c.RA = 0x80093F8C;
    func_8009441C(c, m);
    goto L_0x8008d184;
    L_0x8008d188:
    c.V0 = m.ReadU8(c.A0 + 72);
    if (c.V0 == 0) { goto L_0x8008d1a4; }
    c.RA = 0x80093FC0;
    func_8009445C(c, m);
    goto L_0x8008d184;
    L_0x8008d1a4:
    c.A1 = m.ReadU8(c.A0 + 71);
    c.RA = 0x80093FB0;
    func_8009443C(c, m);
    L_0x8008d184:
    c.RA = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 24;  // 0x18
    }
        
        /// <summary>
        /// Stores one received buffer, whose pointer is at state+60, for the current mode of the
        /// state in A0. It returns 1 in V0 when a mode 2 or mode 3 table is complete or the mode is
        /// not 2, 3 or 4, and 0 otherwise. Modes 2 and 3 require buffer bytes 2 and 3 to be zero,
        /// while mode 4 checks only byte 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80093FD0(CpuContext c, IMemory m) { CallRing.Enter(0x80093FD0u);
    c.A1 = c.A0;
    c.V1 = m.ReadU8(c.A1 + 70);
    c.V0 = 3;  // 0x3
    if (c.V1 == c.V0) { c.V0 = (c.V1 < 4) ? 1u : 0u; goto L_0x8008d408; }
    c.V0 = (c.V1 < 4) ? 1u : 0u;
    if (c.V0 == 0) { c.V0 = 2; }
    else
    {
        c.V0 = 2;  // 0x2
        if (c.V1 == c.V0) { c.V0 = 1; goto L_0x8008d318; }
        c.V0 = 1;  // 0x1
        return;
    }
    c.V0 = 4;  // 0x4
    if (c.V1 == c.V0) { c.V0 = 1; goto L_0x8008d9c4; }
    c.V0 = 1;  // 0x1
    return;
    L_0x8008d318:
    c.V1 = m.ReadU32(c.A1 + 60);
    c.V0 = m.ReadU8(c.V1 + 2);
    if (c.V0 != 0) { c.V0 = 0; return; }
    c.V0 = 0;  // 0x0
    c.V0 = m.ReadU8(c.V1 + 3);
    if (c.V0 != 0) { c.V0 = 0; return; }
    c.V0 = 0;  // 0x0
    c.A0 = m.ReadU8(c.A1 + 71);
    c.V0 = m.ReadU32(c.A1);
    c.A0 = c.A0 << 1;
    c.A0 = c.A0 + c.V0;
    c.V0 = m.ReadU8(c.V1 + 4);
    c.V1 = m.ReadU8(c.V1 + 5);
    c.V0 = c.V0 << 8;
    c.V1 = c.V1 + c.V0;
    m.WriteU16(c.A0, (ushort)c.V1);
    c.V0 = m.ReadU8(c.A1 + 71);
    c.V1 = m.ReadU32(c.A1);
    c.V0 = c.V0 << 1;
    c.V0 = c.V0 + c.V1;
    c.V1 = m.ReadU16(c.V0);
    c.V0 = m.ReadU16(c.A1 + 238);
    if (c.V0 == c.V1) { goto L_0x8008d3ec; }
    m.WriteU16(c.A1 + 238, (ushort)c.V1);
    L_0x8008d3b8:
    c.V0 = 0;  // 0x0
    return;
    L_0x8008d3ec:
    c.V0 = m.ReadU8(c.A1 + 71);
    c.V1 = m.ReadU8(c.A1 + 227);
    m.WriteU16(c.A1 + 238, (ushort)0);
    m.WriteU8(c.A1 + 235, (byte)0);
    // On acceptance the index advances, and reaching the +227 count resets it and returns 1.
    c.V0 = c.V0 + 1;
    m.WriteU8(c.A1 + 71, (byte)c.V0);
    c.V0 = c.V0 & 255;  // 0xff
    c.V0 = (c.V0 < c.V1) ? 1u : 0u;
    if (c.V0 != 0) { c.V0 = 0; return; }
    c.V0 = 0;  // 0x0
    m.WriteU8(c.A1 + 71, (byte)0);
    goto L_0x8008d9d4;
    L_0x8008d408:
    c.A2 = m.ReadU32(c.A1 + 60);
    c.V0 = m.ReadU8(c.A2 + 2);
    if (c.V0 != 0) { c.V0 = 0; return; }
    c.V0 = 0;  // 0x0
    c.V0 = m.ReadU8(c.A2 + 3);
    if (c.V0 != 0) { c.V0 = 0; return; }
    c.V0 = 0;  // 0x0
    c.V1 = m.ReadU8(c.A1 + 71);
    c.A0 = m.ReadU32(c.A1 + 4);
    c.V0 = c.V1 << 2;
    c.V0 = c.V0 + c.V1;
    c.A0 = c.A0 + c.V0;
    c.V1 = m.ReadU8(c.A0);
    c.V0 = m.ReadU8(c.A2 + 4);
    if (c.V1 != c.V0) { c.V0 = 65535; }  // 0xffff
    else
    {
        c.V0 = 65535;  // 0xffff
        c.V0 = m.ReadU8(c.A2 + 5);
        c.V1 = m.ReadU8(c.A0 + 1);
        c.V0 = c.V0 & 127;  // 0x7f
        if (c.V1 != c.V0) { c.V0 = 65535; }  // 0xffff
        else
        {
            c.V0 = 65535;  // 0xffff
            c.V1 = m.ReadU8(c.A0 + 2);
            c.V0 = m.ReadU8(c.A2 + 6);
            if (c.V1 != c.V0) { c.V0 = 65535; }  // 0xffff
            else
            {
                c.V0 = 65535;  // 0xffff
                c.V1 = m.ReadU8(c.A0 + 3);
                c.V0 = m.ReadU8(c.A2 + 7);
                if (c.V1 != c.V0) { c.V0 = 65535; }  // 0xffff
                else
                {
                    c.V0 = 65535;  // 0xffff
                    c.V0 = m.ReadU8(c.A2 + 5);
                    c.V1 = m.ReadU8(c.A0 + 4);
                    c.V0 = (uint)((int)c.V0 >> 7);  // 0x7
                    if (c.V1 != c.V0) { c.V0 = 65535; }  // 0xffff
                    else
                    {
                        c.V0 = 65535;  // 0xffff
                        m.WriteU16(c.A1 + 238, (ushort)0);
                        goto L_0x8008d5c4;
                    }
                }
            }
        }
    }
    m.WriteU16(c.A1 + 238, (ushort)c.V0);
    L_0x8008d5c4:
    c.V0 = m.ReadU32(c.A1 + 60);
    c.V0 = m.ReadU8(c.V0 + 4);
    m.WriteU8(c.A0, (byte)c.V0);
    c.V0 = m.ReadU32(c.A1 + 60);
    c.V0 = m.ReadU8(c.V0 + 5);
    c.V0 = c.V0 & 127;  // 0x7f
    m.WriteU8(c.A0 + 1, (byte)c.V0);
    c.V0 = m.ReadU32(c.A1 + 60);
    c.V0 = m.ReadU8(c.V0 + 6);
    m.WriteU8(c.A0 + 2, (byte)c.V0);
    c.V0 = m.ReadU32(c.A1 + 60);
    c.V0 = m.ReadU8(c.V0 + 7);
    m.WriteU8(c.A0 + 3, (byte)c.V0);
    c.V0 = m.ReadU32(c.A1 + 60);
    c.V0 = m.ReadU8(c.V0 + 5);
    c.V0 = (uint)((int)c.V0 >> 7);  // 0x7
    m.WriteU8(c.A0 + 4, (byte)c.V0);
    c.V0 = m.ReadU16(c.A1 + 238);
    if (c.V0 != 0) { c.V0 = 0; return; }
    c.V0 = 0;  // 0x0
    c.V0 = m.ReadU8(c.A1 + 71);
    c.V1 = m.ReadU8(c.A1 + 233);
    m.WriteU8(c.A1 + 235, (byte)0);
    c.V0 = c.V0 + 1;
    m.WriteU8(c.A1 + 71, (byte)c.V0);
    c.V0 = c.V0 & 255;  // 0xff
    c.V0 = (c.V0 < c.V1) ? 1u : 0u;
    if (c.V0 != 0) { c.V0 = 0; return; }
    c.V0 = 0;  // 0x0
    m.WriteU8(c.A1 + 71, (byte)0);
    m.WriteU8(c.A1 + 72, (byte)0);
    goto L_0x8008d9d4;
    L_0x8008d9c4:
    c.A2 = m.ReadU32(c.A1 + 60);
    c.V0 = m.ReadU8(c.A2 + 2);
    if (c.V0 != 0) { m.WriteU8(c.A1 + 72, (byte)0); goto L_0x8008d3b8; }
    c.V0 = m.ReadU8(c.A1 + 71);
    c.V1 = m.ReadU32(c.A1 + 8);
    c.A0 = m.ReadU8(c.A1 + 72);
    c.V0 = c.V0 << 3;
    if (c.A0 != 0) { c.T0 = c.V1 + c.V0; goto L_resumeChunk; }
    c.T0 = c.V1 + c.V0;
    // With nothing pending, this receive starts an entry: byte 4 is its length, copied to +72 and
    // the slot, and three data bytes are taken from offset 5. A continuing entry takes five bytes
    // from offset 3.
    c.V0 = m.ReadU8(c.A2 + 4);
    c.A3 = 3;  // 0x3
    m.WriteU8(c.A1 + 72, (byte)c.V0);
    m.WriteU8(c.T0, (byte)c.V0);
    c.V0 = m.ReadU32(c.A1 + 60);
    c.V1 = m.ReadU8(c.A1 + 71);
    // The first entry's data starts right after all +234 slots, and later ones after the previous
    // entry's data rounded up to 4. Three slots at X put entry 0 at X+24, and a 5-byte entry 0
    // puts entry 1 at X+32.
    if (c.V1 != 0) { c.A0 = c.V0 + 5; goto L_0x8008da2c; }
    c.A0 = c.V0 + 5;
    c.V0 = m.ReadU8(c.A1 + 234);
    c.V1 = m.ReadU32(c.A1 + 8);
    c.V0 = c.V0 << 3;
    goto L_0x8008da80;
    L_0x8008da2c:
    c.V0 = m.ReadU8(c.T0 - 8);
    c.V1 = m.ReadU32(c.T0 - 4);
    c.V0 = c.V0 + 3;
    c.V0 = c.V0 & 508;  // 0x1fc
    L_0x8008da80:
    c.V1 = c.V1 + c.V0;
    m.WriteU32(c.T0 + 4, c.V1);
    // The data address is kept in the slot and also in the word at 0x80100000 + 29320, which the
    // copy loop advances as its write cursor.
    c.At = 2148532224;  // 0x80100000
    m.WriteU32(c.At + 29320, c.V1);
    c.A3 = c.A3 - 1;
    goto L_0x8008dab4;
    L_resumeChunk:
    c.A3 = 5;  // 0x5
    c.A0 = c.A2 + 3;
    c.A3 = c.A3 - 1;
    L_0x8008dab4:
    c.V0 = uint.MaxValue;
    if (c.A3 == c.V0) { goto L_0x8008da70; }
    c.T0 = c.A1 + 227;
    c.T2 = 65535;  // 0xffff
    c.A2 = 2148532224;  // 0x80100000
    c.A2 = c.A2 + 29320;
    c.T1 = uint.MaxValue;
    L_0x8008d934:
    c.V0 = m.ReadU8(c.A1 + 72);
    if (c.V0 == 0) { goto L_0x8008d828; }
    c.V1 = 2148532224;  // 0x80100000
    c.V1 = m.ReadU32(c.V1 + 29320);
    c.V0 = (c.V1 < c.T0) ? 1u : 0u;
    if (c.V0 == 0) { c.V0 = 0; goto L_0x8008d9cc; }
    c.V0 = 0;  // 0x0
    c.V1 = m.ReadU8(c.V1);
    c.V0 = m.ReadU8(c.A0);
    if (c.V1 != c.V0) { m.WriteU16(c.A1 + 238, (ushort)c.T2); }
    c.V0 = m.ReadU32(c.A2);
    c.V1 = m.ReadU8(c.A0);
    c.A0 = c.A0 + 1;
    m.WriteU8(c.V0, (byte)c.V1);
    c.V0 = c.V0 + 1;
    m.WriteU32(c.A2, c.V0);
    c.V0 = m.ReadU8(c.A1 + 72);
    c.A3 = c.A3 - 1;
    c.V0 = c.V0 - 1;
    if (c.A3 == c.T1) { goto L_loopExit; }
    m.WriteU8(c.A1 + 72, (byte)c.V0);
    goto L_0x8008d934;
    L_loopExit:
    m.WriteU8(c.A1 + 72, (byte)c.V0);
    L_0x8008da70:
    c.V0 = m.ReadU8(c.A1 + 72);
    if (c.V0 != 0) { c.V0 = 0; return; }
    c.V0 = 0;  // 0x0
    L_0x8008d828:
    c.V0 = m.ReadU16(c.A1 + 238);
    if (c.V0 == 0) { c.V0 = 0; }
    else
    {
        c.V0 = 0;  // 0x0
        m.WriteU16(c.A1 + 238, (ushort)0);
        m.WriteU8(c.A1 + 72, (byte)0);
        return;
    }
    // Otherwise the index advances. After the last of the +234 entries, +73 becomes 6 and the mode
    // 254; mode 4 returns 0 in every case.
    c.V0 = m.ReadU8(c.A1 + 71);
    c.V1 = m.ReadU8(c.A1 + 234);
    c.V0 = c.V0 + 1;
    m.WriteU8(c.A1 + 71, (byte)c.V0);
    c.V0 = c.V0 & 255;  // 0xff
    c.V0 = (c.V0 < c.V1) ? 1u : 0u;
    if (c.V0 != 0) { c.V0 = 0; goto L_0x8008d8a4; }
    c.V0 = 0;  // 0x0
    c.V1 = 6;  // 0x6
    m.WriteU8(c.A1 + 73, (byte)c.V1);
    c.V1 = 254;  // 0xfe
    m.WriteU8(c.A1 + 70, (byte)c.V1);
    m.WriteU8(c.A1 + 235, (byte)0);
    return;
    L_0x8008d8a4:
    m.WriteU8(c.A1 + 72, (byte)0);
    m.WriteU8(c.A1 + 235, (byte)0);
    return;
    L_0x8008d9cc:
    m.WriteU8(c.A1 + 71, (byte)0);
    m.WriteU8(c.A1 + 72, (byte)0);
    return;
    L_0x8008d9d4:
    c.V0 = 1;  // 0x1
    }
        
        /// <summary>
        /// Fills the record of the state in A0: code byte 67 at +55, a one-byte parameter from A1
        /// at +36, its address at +44 and the length 1 at +54.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padCmdParaMode(CpuContext c, IMemory m) { CallRing.Enter(0x800943C8u);
    c.V0 = 67;  // 0x43
    m.WriteU8(c.A0 + 55, (byte)c.V0);
    c.V0 = c.A0 + 36;  // 0x24
    m.WriteU32(c.A0 + 44, c.V0);
    c.V0 = 1;  // 0x1
    m.WriteU8(c.A0 + 36, (byte)c.A1);
    m.WriteU8(c.A0 + 54, (byte)c.V0);
    }
        
        /// <summary>
        /// Same record with code 69, a zero parameter pointer and length 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800943E8(CpuContext c, IMemory m) { CallRing.Enter(0x800943E8u);
    c.V0 = 69;  // 0x45
    m.WriteU8(c.A0 + 55, (byte)c.V0);
    m.WriteU32(c.A0 + 44, 0);
    m.WriteU8(c.A0 + 54, (byte)0);
    }
        
        /// <summary>
        /// ptr_80093F28 calls this in mode 2, with the entry index as the parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800943FC(CpuContext c, IMemory m) { CallRing.Enter(0x800943FCu);
    c.V0 = 76;  // 0x4c
    m.WriteU8(c.A0 + 55, (byte)c.V0);
    c.V0 = c.A0 + 36;  // 0x24
    m.WriteU32(c.A0 + 44, c.V0);
    c.V0 = 1;  // 0x1
    m.WriteU8(c.A0 + 36, (byte)c.A1);
    m.WriteU8(c.A0 + 54, (byte)c.V0);
    }
        
        /// <summary>
        /// ptr_80093F28 calls this in mode 3, with the entry index as the parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8009441C(CpuContext c, IMemory m) { CallRing.Enter(0x8009441Cu);
    c.V0 = 70;  // 0x46
    m.WriteU8(c.A0 + 55, (byte)c.V0);
    c.V0 = c.A0 + 36;  // 0x24
    m.WriteU32(c.A0 + 44, c.V0);
    c.V0 = 1;  // 0x1
    m.WriteU8(c.A0 + 36, (byte)c.A1);
    m.WriteU8(c.A0 + 54, (byte)c.V0);
    }
        
        /// <summary>
        /// ptr_80093F28 calls this in mode 4 when no entry data is pending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8009443C(CpuContext c, IMemory m) { CallRing.Enter(0x8009443Cu);
    c.V0 = 71;  // 0x47
    m.WriteU8(c.A0 + 55, (byte)c.V0);
    c.V0 = c.A0 + 36;  // 0x24
    m.WriteU32(c.A0 + 44, c.V0);
    c.V0 = 1;  // 0x1
    m.WriteU8(c.A0 + 36, (byte)c.A1);
    m.WriteU8(c.A0 + 54, (byte)c.V0);
    }
        
        /// <summary>
        /// ptr_80093F28 calls this in mode 4 while entry data is pending, so it sends no parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8009445C(CpuContext c, IMemory m) { CallRing.Enter(0x8009445Cu);
    c.V0 = 75;  // 0x4b
    m.WriteU8(c.A0 + 55, (byte)c.V0);
    m.WriteU32(c.A0 + 44, 0);
    m.WriteU8(c.A0 + 54, (byte)0);
        }
        
    }
}
