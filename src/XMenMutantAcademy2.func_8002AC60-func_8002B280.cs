using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Loader;
using RecompOne.Runtime.Rsp;
using RecompOne.Runtime.Decompose;
using RecompOne.Runtime.Kernel;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    // -----------------------------------------------------------------
    // 0x8002AC60
    // -----------------------------------------------------------------
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002AC60(CpuContext c, IMemory m) {
        // Places the object in A0 on the line through two points of a 16-byte table entry, chosen
        // by the signed halfword at +0x34. Call the point at entry+0 P and the point at entry+8 Q;
        // each is three halfwords. It writes x to +8 and z to +0xC at the place where the line
        // crosses y = 0, and writes y to +0xA. Example: P=(10,-20,0) and Q=(30,20,40) give x = 10
        // + (20*20)/40 = 20, y = -100 and z = 0 + (20*40)/40 = 20. When Q.y equals P.y, nothing is
        // written to the object.
        CallRing.Enter(0x8002AC60);
        c.A3 = c.A0;
        c.V0 = 0x800A0000;            // lui v0,0x800A
        // The index is read signed and scaled by 16. Index 3 selects the entry at 0x800A1F88,
        // whose second point is at 0x800A1F90.
        c.V1 = (uint)(int)(short)m.ReadU16(((c.A3 + 0x00000034) & 0xFFFFFFFFu));
        c.V0 = (c.V0 + 0x00001F58); //     addiu v0,v0,8024
        c.V1 = c.V1 << 4;
        c.A1 = c.V1 + c.V0;
        c.V0 = (c.V0 + 0x00000008) & 0xFFFFFFFFu; //     addiu v0,v0,8
        c.V1 = c.V1 + c.V0;
        c.A0 = (uint)(ushort)m.ReadU16(((c.V1 + 0x00000000) & 0xFFFFFFFFu));
        c.V0 = (uint)(ushort)m.ReadU16(((c.A1 + 0x00000000) & 0xFFFFFFFFu));
        // Eight bytes of stack hold dx, dy and dz as halfwords at +0, +2 and +4. They are
        // truncated to 16 bits when stored and sign-extended when read back. The frame is released
        // at the end on both paths.
        c.SP = (c.SP - 0x00000008) & 0xFFFFFFFFu; //     addiu sp,sp,-8
        c.A2 = c.A0 - c.V0;
        m.WriteU16(((c.SP + 0x00000000) & 0xFFFFFFFFu), (ushort)c.A2);
        c.A0 = (uint)(ushort)m.ReadU16(((c.V1 + 0x00000002) & 0xFFFFFFFFu));
        c.V0 = (uint)(ushort)m.ReadU16(((c.A1 + 0x00000002) & 0xFFFFFFFFu));
        c.A0 = c.A0 - c.V0;
        m.WriteU16(((c.SP + 0x00000002) & 0xFFFFFFFFu), (ushort)c.A0);
        c.A0 = c.A0 << 16;
        c.V0 = (uint)(ushort)m.ReadU16(((c.V1 + 0x00000004) & 0xFFFFFFFFu));
        c.V1 = (uint)(ushort)m.ReadU16(((c.A1 + 0x00000004) & 0xFFFFFFFFu));
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.V0 - c.V1;
        // This dy == 0 test is the only guard against a zero divisor below. All three divides use
        // this same sign-extended dy, so the teq traps on this path never fire.
        if (c.A0 == 0) { // beq a0,zero,0x8002AD50
            // The store of dz runs whether or not the branch is taken, matching the delay slot. On
            // the dy == 0 path the object fields stay unchanged.
            m.WriteU16(((c.SP + 0x00000004) & 0xFFFFFFFFu), (ushort)c.V0);
        } else {
            m.WriteU16(((c.SP + 0x00000004) & 0xFFFFFFFFu), (ushort)c.V0);
            // dx was kept in A2 as a full 32-bit difference. Shifting left and then arithmetically
            // right by 16 sign-extends its low half, so a step stored as 0xFFF6 becomes -10.
            c.V0 = c.A2 << 16;
            c.V1 = (uint)(short)m.ReadU16(((c.A1 + 0x00000002) & 0xFFFFFFFFu));
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V1 = 0U - c.V1;
            // The product is formed in 64 bits, but only LO is used as the dividend. Both factors
            // are 16-bit values, so the product fits in 32 bits and HI can be ignored.
            long p = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32);
            c.V0 = c.LO;
            if (c.A0 != 0) {
                if (c.V0 == 0x80000000u && c.A0 == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u; c.HI = 0;
                } else {
                    // C# integer division truncates toward zero, as the MIPS div does, so (-7)/2
                    // gives -3, not -4.
                    c.LO = (uint)((int)c.V0 / (int)c.A0);
                    c.HI = (uint)((int)c.V0 % (int)c.A0);
                }
            }
            if (c.A0 == 0) { Bios.Break(c, m); } // teq
            c.At = 0xFFFFFFFF; // addiu $1,$0,-1
            if (c.A0 != c.At) { // bne
                c.At = 0x80000000u; // lui $1,0x8000
            } else {
                c.At = 0x80000000u; // lui $1,0x8000
                if (c.V0 == c.At) { // beq
                    Bios.Break(c, m); // break
                }
            }
            c.V1 = c.LO;
            c.V0 = (uint)(ushort)m.ReadU16(((c.A1 + 0x00000000) & 0xFFFFFFFFu));
            c.V0 = c.V0 + c.V1;
            m.WriteU16(((c.A3 + 0x00000008) & 0xFFFFFFFFu), (ushort)c.V0);
            c.V0 = 0xFFFFFF9C; //   addiu v0,zero,-100
            c.A0 = (uint)(short)m.ReadU16(((c.A1 + 0x00000002) & 0xFFFFFFFFu));
            c.V1 = (uint)(ushort)m.ReadU16(((c.SP + 0x00000002) & 0xFFFFFFFFu));
            // Multiplying (-100 - P.y) by dy and dividing by the same dy gives back -100 - P.y
            // exactly. After P.y is added below, +0xA always ends up as -100 (0xFF9C).
            c.V0 = c.V0 - c.A0;
            c.V1 = c.V1 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            long q = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)q; c.HI = (uint)(q >> 32);
            c.V0 = c.LO;
            if (c.V1 != 0) {
                if (c.V0 == 0x80000000u && c.V1 == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u; c.HI = 0;
                } else {
                    c.LO = (uint)((int)c.V0 / (int)c.V1);
                    c.HI = (uint)((int)c.V0 % (int)c.V1);
                }
            }
            if (c.V1 == 0) { Bios.Break(c, m); } // teq
            c.At = 0xFFFFFFFF; // addiu $1,$0,-1
            if (c.V1 != c.At) { // bne
                c.At = 0x80000000u; // lui $1,0x8000
            } else {
                c.At = 0x80000000u; // lui $1,0x8000
                if (c.V0 == c.At) { // beq
                    Bios.Break(c, m); // break
                }
            }
            c.V1 = c.LO;
            c.V0 = (uint)(ushort)m.ReadU16(((c.A1 + 0x00000002) & 0xFFFFFFFFu));
            c.V0 = c.V0 + c.V1;
            m.WriteU16(((c.A3 + 0x0000000A) & 0xFFFFFFFFu), (ushort)c.V0);
            c.V1 = (uint)(short)m.ReadU16(((c.A1 + 0x00000002) & 0xFFFFFFFFu));
            c.V0 = (uint)(ushort)m.ReadU16(((c.SP + 0x00000004) & 0xFFFFFFFFu));
            // Negated P.y is the y distance from P to the crossing. Scaling it by dz/dy gives the
            // z offset at that crossing.
            c.V1 = 0U - c.V1;
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            long r = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)r; c.HI = (uint)(r >> 32);
            c.V0 = (uint)(ushort)m.ReadU16(((c.SP + 0x00000002) & 0xFFFFFFFFu));
            c.V1 = c.LO;
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            if (c.V0 != 0) {
                if (c.V1 == 0x80000000u && c.V0 == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u; c.HI = 0;
                } else {
                    c.LO = (uint)((int)c.V1 / (int)c.V0);
                    c.HI = (uint)((int)c.V1 % (int)c.V0);
                }
            }
            if (c.V0 == 0) { Bios.Break(c, m); } // teq
            c.At = 0xFFFFFFFF; // addiu $1,$0,-1
            if (c.V0 != c.At) { // bne
                c.At = 0x80000000u; // lui $1,0x8000
            } else {
                c.At = 0x80000000u; // lui $1,0x8000
                if (c.V1 == c.At) { // beq
                    Bios.Break(c, m); // break
                }
            }
            c.V0 = c.LO;
            c.V1 = (uint)(ushort)m.ReadU16(((c.A1 + 0x00000004) & 0xFFFFFFFFu));
            c.V1 = c.V1 + c.V0;
            m.WriteU16(((c.A3 + 0x0000000C) & 0xFFFFFFFFu), (ushort)c.V1);
        }
        c.SP = (c.SP + 8) & 0xFFFFFFFFu; //    addiu sp,sp,8
    }

    // -----------------------------------------------------------------
    // 0x8002ADF0
    // -----------------------------------------------------------------
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002ADF0(CpuContext c, IMemory m) {
        // Spawns up to four effects of each of two kinds. Each pass asks func_80043984 for an
        // index, and -1 means none. The loop counter advances either way, so a failed pass yields
        // one effect fewer; there is no retry.
        CallRing.Enter(0x8002ADF0);
        c.SP = (c.SP - 32) & 0xFFFFFFFFu;            // addiu sp,sp,-32
        m.WriteU32(((c.SP + 16) & 0xFFFFFFFFu), c.S0);            // sw s0,16(sp)
        c.S0 = 0;                       // move s0,zero
        m.WriteU32(((c.SP + 24) & 0xFFFFFFFFu), c.S2);            // sw s2,24(sp)
        c.S2 = 0xFFFFFFFF; // addiu $18,$0,-1
        c.V0 = 0x800B0000;            // lui v0,0x800B
        m.WriteU32(((c.SP + 20) & 0xFFFFFFFFu), c.S1);            // sw s1,20(sp)
        c.S1 = (c.V0 - 3352) & 0xFFFFFFFFu; // addiu s1,v0,-3352
        m.WriteU32(((c.SP + 28) & 0xFFFFFFFFu), c.RA);            // sw ra,28(sp)
        while (true) {
            c.RA = 0x8002AE1C;                 // lui ra,0x8002
            func_80043984(c, m); // jal 0x80043984
            c.At = 0x800B0000u;            // lui $1,0x800B
            // The last index returned, including -1, is left at 0x800AB1A8.
            m.WriteU32(((c.At - 20056) & 0xFFFFFFFFu), c.V0);            // sw v0,-20056($1)
            if (c.V0 == c.S2) {
                c.A0 = (c.V0 << 6) & 0xFFFFFFFFu;            // sll a0,v0,6
            } else {
                c.A0 = (c.V0 << 6) & 0xFFFFFFFFu;            // sll a0,v0,6
                // Records are 64 bytes apart starting at 0x800AF2E8, so index 5 gives 0x800AF428.
                c.A0 = (c.A0 + c.S1) & 0xFFFFFFFFu;            // addu a0,a0,s1
                // The loop counter 0..3 is passed as the table row for the new record.
                c.A1 = c.S0;                 // move a1,s0
                c.RA = 0x8002AE38;                 // lui ra,0x8002
                func_8002AF50(c, m); // jal 0x8002af50
            }
            c.S0 = (c.S0 + 1) & 0xFFFFFFFFu;                 // addiu s0,s0,1
            c.V0 = (uint)((int)c.S0 < 4 ? 1 : 0);
            if (c.V0 == 0) {
                break;
            }
            c.V0 = 0x800B0000;            // lui v0,0x800B
        }
        c.V0 = 0x800B0000;            // lui v0,0x800B
        c.S0 = 0;                       // move s0,zero
        c.S2 = 0xFFFFFFFF; // addiu $18,$0,-1
        c.S1 = (c.V0 - 3352) & 0xFFFFFFFFu; // addiu s1,v0,-3352
        while (true) {
            c.RA = 0x8002AE5C;                 // lui ra,0x8002
            func_80043984(c, m); // jal 0x80043984
            c.At = 0x800B0000u;            // lui $1,0x800B
            m.WriteU32(((c.At - 20056) & 0xFFFFFFFFu), c.V0);            // sw v0,-20056($1)
            if (c.V0 == c.S2) {
                c.A0 = (c.V0 << 6) & 0xFFFFFFFFu;            // sll a0,v0,6
            } else {
                c.A0 = (c.V0 << 6) & 0xFFFFFFFFu;            // sll a0,v0,6
                c.A0 = (c.A0 + c.S1) & 0xFFFFFFFFu;            // addu a0,a0,s1
                c.A1 = c.S0;                 // move a1,s0
                c.RA = 0x8002AE78;                 // lui ra,0x8002
                func_8002B0A8(c, m); // jal 0x8002b0a8
            }
            c.S0 = (c.S0 + 1) & 0xFFFFFFFFu;                 // addiu s0,s0,1
            c.V0 = (uint)((int)c.S0 < 4 ? 1 : 0);
            if (c.V0 == 0) {
                break;
            }
            c.V0 = 1;                       // li v0,1
        }
        c.V0 = 1;                       // li v0,1
        c.At = 0x800B0000u;            // lui $1,0x800B
        // After both loops, byte 0x800AB45C is set to 1, and bytes +27 and +28 of the block at
        // 0x800D6060 are set to 4. func_8002B280 sets the same flag but writes +38 and +39
        // instead.
        m.WriteU8(((c.At - 19364) & 0xFFFFFFFFu), (byte)c.V0);            // sb v0,-19364($1)
        c.V0 = 0x800D0000;            // lui v0,0x800D
        c.V0 = (c.V0 + 24672) & 0xFFFFFFFFu; // addiu v0,v0,24672
        c.V1 = 4;                       // li v1,4
        m.WriteU8(((c.V0 + 27) & 0xFFFFFFFFu), (byte)c.V1);            // sb v1,27(v0)
        m.WriteU8(((c.V0 + 28) & 0xFFFFFFFFu), (byte)c.V1);            // sb v1,28(v0)
        c.RA = m.ReadU32(((c.SP + 28) & 0xFFFFFFFFu));                 // lw ra,28(sp)
        c.S2 = m.ReadU32(((c.SP + 24) & 0xFFFFFFFFu));                 // lw s2,24(sp)
        c.S1 = m.ReadU32(((c.SP + 20) & 0xFFFFFFFFu));                 // lw s1,20(sp)
        c.S0 = m.ReadU32(((c.SP + 16) & 0xFFFFFFFFu));                 // lw s0,16(sp)
        c.SP = (c.SP + 32) & 0xFFFFFFFFu; // addiu sp,sp,32
    }

    // -----------------------------------------------------------------
    // 0x8002AEBC
    // -----------------------------------------------------------------
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002AEBC(CpuContext c, IMemory m) {
        // Most calls start nothing. A random draw masked to 9 bits must be zero to pick 0x170 (1
        // in 512). Only when it is not zero is a second draw made, which picks 0x171 if it is
        // zero. So at most one of the two is started per call.
        CallRing.Enter(0x8002AEBC);
        c.SP = (c.SP - 24) & 0xFFFFFFFFu;            // addiu sp,sp,-24
        m.WriteU32(((c.SP + 20) & 0xFFFFFFFFu), c.RA);            // sw ra,20(sp)
        m.WriteU32(((c.SP + 16) & 0xFFFFFFFFu), c.S0);            // sw s0,16(sp)
        c.RA = 0x8002AECC;                 // lui ra,0x8002
        func_8003246C(c, m); // jal 0x8003246c
        c.V0 = c.V0 & 511U; // andi $2,$2,511
        // The spawn flag stands for the branch that skips the setup calls when both draws are
        // nonzero. A0 is loaded on every path, as in the delay slot.
        bool spawn = true;
        if (c.V0 == 0) { // beql
            c.A0 = 0x170; // addiu $4,$0,368
        } else {
            c.A0 = 0x170; // addiu $4,$0,368
            c.RA = 0x8002AEE0;                 // lui ra,0x8002
            func_8003246C(c, m); // jal 0x8003246c
            c.V0 = c.V0 & 511U; // andi $2,$2,511
            if (c.V0 != 0) {
                spawn = false;
            } else {
                c.A0 = 0x171; // addiu $4,$0,369
            }
        }
        if (spawn) {
            c.A1 = 0;                       // move a1,zero
            c.RA = 0x8002AEF8;                 // lui ra,0x8002
            func_80023D28(c, m); // jal 0x80023d28
            // The value returned by func_80023D28 is kept in S0 because each of the three
            // following calls takes it as A0.
            c.S0 = c.V0;                 // move s0,v0
            c.A0 = c.S0;                 // move a0,s0
            c.A1 = 25; // addiu $5,$0,25
            c.RA = 0x8002AF08;                 // lui ra,0x8002
            func_800680D0(c, m); // jal 0x800680d0
            c.A0 = c.S0;                 // move a0,s0
            c.A1 = 20; // addiu $5,$0,20
            // Both extra arguments to func_80067F80 are 20.
            c.A2 = c.A1; // move $6,$5
            c.RA = 0x8002AF18;                 // lui ra,0x8002
            func_80067F80(c, m); // jal 0x80067f80
            c.A0 = c.S0;                 // move a0,s0
            c.RA = 0x8002AF20;                 // lui ra,0x8002
            func_80066E3C(c, m); // jal 0x80066e3c
        }
        c.RA = m.ReadU32(((c.SP + 20) & 0xFFFFFFFFu));                 // lw ra,20(sp)
        c.S0 = m.ReadU32(((c.SP + 16) & 0xFFFFFFFFu));                 // lw s0,16(sp)
        c.SP = (c.SP + 24) & 0xFFFFFFFFu; // addiu sp,sp,24
    }

    // -----------------------------------------------------------------
    // 0x8002AF30
    // -----------------------------------------------------------------
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002AF30(CpuContext c, IMemory m) {
        // Only forwards to func_8002AEBC, inside its own 24-byte frame so that RA survives the
        // call.
        CallRing.Enter(0x8002AF30);
        c.SP = (c.SP - 24) & 0xFFFFFFFFu;            // addiu sp,sp,-24
        m.WriteU32(((c.SP + 16) & 0xFFFFFFFFu), c.RA);            // sw ra,16(sp)
        c.RA = 0x8002AF40;                 // lui ra,0x8002
        func_8002AEBC(c, m); // jal 0x8002aebc
        c.RA = m.ReadU32(((c.SP + 16) & 0xFFFFFFFFu));                 // lw ra,16(sp)
        c.SP = (c.SP + 24) & 0xFFFFFFFFu; // addiu sp,sp,24
    }

    // -----------------------------------------------------------------
    // 0x8002AF50
    // -----------------------------------------------------------------
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002AF50(CpuContext c, IMemory m) {
        // Sets up a first-kind record at A0 from row A1 of a 12-byte table at 0x8009FF38. The word
        // stored at +56 is 0x8002B03C, the address of ptr_8002B03C.
        CallRing.Enter(0x8002AF50);
        c.SP = (c.SP - 32) & 0xFFFFFFFFu;            // addiu sp,sp,-32
        m.WriteU32(((c.SP + 16) & 0xFFFFFFFFu), c.S0);            // sw s0,16(sp)
        c.S0 = c.A0;                 // move s0,a0
        m.WriteU32(((c.SP + 20) & 0xFFFFFFFFu), c.S1);            // sw s1,20(sp)
        c.S1 = c.A1;                 // move s1,a1
        c.A1 = 0xFF; // li $5,255
        c.V0 = 100; // li $2,100
        m.WriteU32(((c.SP + 24) & 0xFFFFFFFFu), c.RA);            // sw ra,24(sp)
        m.WriteU16(((c.S0 + 2) & 0xFFFFFFFFu), (ushort)c.V0);            // sh v0,2(s0)
        c.V0 = 0x80030000;            // lui v0,0x8003
        c.V0 = c.V0 - 20420; // addiu $2,$2,-20420
        c.A2 = c.A1; // move $6,$5
        c.A3 = c.A1; // move $7,$5
        m.WriteU32(((c.S0 + 56) & 0xFFFFFFFFu), c.V0);            // sw v0,56(s0)
        c.RA = 0x8002AF8C;                 // lui ra,0x8002
        func_8006D58C(c, m); // jal 0x8006d58c
        c.A0 = 0x800A0000;              // lui $4,0x800A
        c.A0 = c.A0 - 200; // addiu $4,$4,-200
        // The row offset is A1*12. Row 2 reads halfwords at 0x8009FF50, 0x8009FF54 and 0x8009FF58
        // into +8, +10 and +12.
        c.V1 = c.S1 << 1;              // sll v1,s1,1
        c.V1 = c.V1 + c.S1; // addu v1,v1,s1
        c.V0 = c.V1 << 2;              // sll v0,v1,2
        c.V0 = c.V0 + c.A0; // addu v0,v0,a0
        c.V0 = (uint)(ushort)m.ReadU16(((c.V0 + 0x00000000) & 0xFFFFFFFFu));            // lhu v0,0(v0)
        m.WriteU16(((c.S0 + 8) & 0xFFFFFFFFu), (ushort)c.V0);            // sh v0,8(s0)
        c.V0 = c.V1 + 1; // addiu $2,$3,1
        c.V0 = c.V0 << 2;              // sll v0,v0,2
        c.V0 = c.V0 + c.A0; // addu v0,v0,a0
        c.V1 = c.V1 + 2; // addiu $3,$3,2
        c.V1 = c.V1 << 2;              // sll v1,v1,2
        c.V0 = (uint)(ushort)m.ReadU16(((c.V0 + 0x00000000) & 0xFFFFFFFFu));            // lhu v0,0(v0)
        c.V1 = c.V1 + c.A0; // addu v1,v1,a0
        m.WriteU16(((c.S0 + 10) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,10(s0)
        c.V1 = (uint)(ushort)m.ReadU16(((c.V1 + 0x00000000) & 0xFFFFFFFFu));            // lhu v1,0(v1)
        // 0xA000 is stored to both +20 and +22; read as signed, it is -24576.
        c.V0 = 0xFFFFA000; // addiu $2,$0,-24576
        m.WriteU16(((c.S0 + 20) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,20(s0)
        m.WriteU16(((c.S0 + 22) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,22(s0)
        m.WriteU16(((c.S0 + 24) & 0xFFFFFFFFu), (ushort)0);           // sh zero,24(s0)
        m.WriteU16(((c.S0 + 32) & 0xFFFFFFFFu), (ushort)0);                 // sh zero,32(s0)
        m.WriteU16(((c.S0 + 34) & 0xFFFFFFFFu), (ushort)0);                 // sh zero,34(s0)
        m.WriteU16(((c.S0 + 12) & 0xFFFFFFFFu), (ushort)c.V1);            // sh v1,12(s0)
        c.RA = 0x8002AFF4;                 // lui ra,0x8002
        func_8003246C(c, m); // jal 0x8003246c
        c.A0 = c.S0;                 // move a0,s0
        c.A1 = 0; // li $5,0
        // Masking to 3 bits gives an initial countdown of 0..7 at +36. This is the counter
        // ptr_8002B03C decrements.
        c.V0 = c.V0 & 7U; // andi $2,$2,7
        m.WriteU16(((c.S0 + 36) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,36(s0)
        c.V0 = 125; // li $2,125
        m.WriteU16(((c.S0 + 14) & 0xFFFFFFFFu), (ushort)0);                 // sh zero,14(s0)
        m.WriteU16(((c.S0 + 16) & 0xFFFFFFFFu), (ushort)0);                 // sh zero,16(s0)
        m.WriteU16(((c.S0 + 18) & 0xFFFFFFFFu), (ushort)0);                 // sh zero,18(s0)
        m.WriteU8(((c.S0 + 4) & 0xFFFFFFFFu), (byte)0);              // sb zero,4(s0)
        m.WriteU16(((c.S0 + 30) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,30(s0)
        c.RA = 0x8002B020;                 // lui ra,0x8002
        func_8006D400(c, m); // jal 0x8006d400
        c.V0 = 99; // li $2,99
        // +52 is written after func_8006D400 returns, so any value that call leaves there is
        // replaced by 99.
        m.WriteU16(((c.S0 + 52) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,52(s0)
        c.RA = m.ReadU32(((c.SP + 24) & 0xFFFFFFFFu));                 // lw ra,24(sp)
        c.S1 = m.ReadU32(((c.SP + 20) & 0xFFFFFFFFu));                 // lw s1,20(sp)
        c.S0 = m.ReadU32(((c.SP + 16) & 0xFFFFFFFFu));                 // lw s0,16(sp)
        c.SP = (c.SP + 32) & 0xFFFFFFFFu; // addiu sp,sp,32
    }

    // -----------------------------------------------------------------
    // 0x8002B03C
    // -----------------------------------------------------------------
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8002B03C(CpuContext c, IMemory m) {
        // Callback for first-kind records. +36 counts down. When it reaches zero, it is reloaded
        // with a random 0..7, and the halfword at +2 steps through 100, 101, 102, 103, 104 and
        // back to 100. Each value is held for the reloaded count plus one call.
        CallRing.Enter(0x8002B03C);
        c.SP = (c.SP - 24) & 0xFFFFFFFFu;            // addiu sp,sp,-24
        m.WriteU32(((c.SP + 16) & 0xFFFFFFFFu), c.S0);            // sw s0,16(sp)
        c.S0 = c.A0;                 // move s0,a0
        m.WriteU32(((c.SP + 20) & 0xFFFFFFFFu), c.RA);            // sw ra,20(sp)
        // The count is read signed for the zero test and unsigned for the decrement.
        c.V0 = (uint)(int)(short)m.ReadU16(((c.S0 + 36) & 0xFFFFFFFFu));            // lh v0,36(s0)
        c.V1 = (uint)(ushort)m.ReadU16(((c.S0 + 36) & 0xFFFFFFFFu));                  // lhu v1,36(s0)
        if (c.V0 != 0) { // bne
            c.V0 = (c.V1 - 1) & 0xFFFFFFFFu; // addiu v0,v1,-1
            m.WriteU16(((c.S0 + 36) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,36(s0)
        } else {
            c.V0 = (c.V1 - 1) & 0xFFFFFFFFu; // addiu v0,v1,-1
            c.RA = 0x8002B064;                 // lui ra,0x8002
            func_8003246C(c, m); // jal 0x8003246c
            c.V1 = (uint)(short)m.ReadU16(((c.S0 + 2) & 0xFFFFFFFFu));                  // lh v1,2(s0)
            c.V0 = c.V0 & 7U; // andi $2,$2,7
            m.WriteU16(((c.S0 + 36) & 0xFFFFFFFFu), (ushort)c.V0);            // sh v0,36(s0)
            c.V0 = (uint)(ushort)m.ReadU16(((c.S0 + 2) & 0xFFFFFFFFu));                  // lhu v0,2(s0)
            // The compare uses the old signed value at +2. 103 becomes 104, while 104 or anything
            // larger resets to 100.
            c.V1 = (uint)((int)c.V1 < 104 ? 1 : 0);
            if (c.V1 != 0) {
                c.V0 = c.V0 + 1;
            } else {
                c.V0 = (c.V0 + 1) & 0xFFFFFFFFu;
                c.V0 = 100; // li $2,100
            }
            m.WriteU16(((c.S0 + 2) & 0xFFFFFFFFu), (ushort)c.V0);            // sh v0,2(s0)
        }
        c.RA = m.ReadU32(((c.SP + 20) & 0xFFFFFFFFu));                 // lw ra,20(sp)
        c.S0 = m.ReadU32(((c.SP + 16) & 0xFFFFFFFFu));                 // lw s0,16(sp)
        c.SP = (c.SP + 24) & 0xFFFFFFFFu; // addiu sp,sp,24
    }

    // -----------------------------------------------------------------
    // 0x8002B0A8
    // -----------------------------------------------------------------
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002B0A8(CpuContext c, IMemory m) {
        // Sets up a second-kind record at A0 for row A1. It stores 105 at +2 and stores
        // 0x8002B1C8, the address of ptr_8002B1C8, at +56. It passes 64 three times to
        // func_8006D58C, takes y from the table minus 25, sets +20 and +22 to 0x1000, and stores
        // the row index itself at +52.
        CallRing.Enter(0x8002B0A8);
        c.SP = (c.SP - 32) & 0xFFFFFFFFu;            // addiu sp,sp,-32
        m.WriteU32(((c.SP + 16) & 0xFFFFFFFFu), c.S0);            // sw s0,16(sp)
        c.S0 = c.A0;                 // move s0,a0
        m.WriteU32(((c.SP + 20) & 0xFFFFFFFFu), c.S1);            // sw s1,20(sp)
        c.S1 = c.A1;                 // move s1,a1
        c.A1 = 0x40; // li $5,64
        c.V0 = 105; // li $2,105
        m.WriteU32(((c.SP + 24) & 0xFFFFFFFFu), c.RA);            // sw ra,24(sp)
        m.WriteU16(((c.S0 + 2) & 0xFFFFFFFFu), (ushort)c.V0);            // sh v0,2(s0)
        c.V0 = 0x80030000;              // lui $2,0x8003
        c.V0 = c.V0 - 20024; // addiu $2,$2,-20024
        c.A2 = c.A1; // move $6,$5
        c.A3 = c.A1; // move $7,$5
        m.WriteU32(((c.S0 + 56) & 0xFFFFFFFFu), c.V0);            // sw v0,56(s0)
        c.RA = 0x8002B0E4;                 // lui ra,0x8002
        func_8006D58C(c, m); // jal 0x8006d58c
        c.A0 = 0x800A0000;              // lui $4,0x800A
        c.A0 = c.A0 - 200; // addiu $4,$4,-200
        c.V1 = c.S1 << 1;              // sll v1,s1,1
        c.V1 = c.V1 + c.S1; // addu v1,v1,s1
        c.V0 = c.V1 << 2;              // sll v0,v1,2
        c.V0 = c.V0 + c.A0; // addu v0,v0,a0
        c.V0 = (uint)(ushort)m.ReadU16(((c.V0 + 0x00000000) & 0xFFFFFFFFu));            // lhu v0,0(v0)
        m.WriteU16(((c.S0 + 8) & 0xFFFFFFFFu), (ushort)c.V0);            // sh v0,8(s0)
        c.V0 = c.V1 + 1; // addiu $2,$3,1
        c.V0 = c.V0 << 2;              // sll v0,v0,2
        c.V0 = c.V0 + c.A0; // addu v0,v0,a0
        c.V1 = c.V1 + 2; // addiu $3,$3,2
        c.V1 = c.V1 << 2;              // sll v1,v1,2
        c.V0 = (uint)(ushort)m.ReadU16(((c.V0 + 0x00000000) & 0xFFFFFFFFu));            // lhu v0,0(v0)
        c.V1 = c.V1 + c.A0; // addu v1,v1,a0
        // y is the table value lowered by 25; the subtraction wraps in 16 bits when stored.
        c.V0 = (c.V0 - 25) & 0xFFFFFFFFu; // addiu v0,v0,-25
        m.WriteU16(((c.S0 + 10) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,10(s0)
        c.V1 = (uint)(ushort)m.ReadU16(((c.V1 + 0x00000000) & 0xFFFFFFFFu));            // lhu v1,0(v1)
        c.V0 = 0x1000; // li $2,4096
        m.WriteU16(((c.S0 + 20) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,20(s0)
        m.WriteU16(((c.S0 + 22) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,22(s0)
        m.WriteU16(((c.S0 + 24) & 0xFFFFFFFFu), (ushort)0);           // sh zero,24(s0)
        m.WriteU16(((c.S0 + 32) & 0xFFFFFFFFu), (ushort)0);                 // sh zero,32(s0)
        m.WriteU16(((c.S0 + 34) & 0xFFFFFFFFu), (ushort)0);                 // sh zero,34(s0)
        m.WriteU16(((c.S0 + 12) & 0xFFFFFFFFu), (ushort)c.V1);            // sh v1,12(s0)
        c.RA = 0x8002B150;                 // lui ra,0x8002
        func_8003246C(c, m); // jal 0x8003246c
        // The random step is 5..20, so 200 / step gives 40 down to 10, truncated (200/7 = 28). The
        // divisor is never below 5, so the trap checks below cannot fire.
        c.V0 = c.V0 & 15U; // andi $2,$2,15
        c.V0 = (c.V0 + 5) & 0xFFFFFFFFu; // addiu $2,$2,5
        c.V1 = 200; // li $3,200
        if (c.V0 != 0) {
            if (c.V1 == 0x80000000u && c.V0 == 0xFFFFFFFFu) {
                c.LO = 0x80000000u; c.HI = 0;
            } else {
                c.LO = (uint)((int)c.V1 / (int)c.V0);
                c.HI = (uint)((int)c.V1 % (int)c.V0);
            }
        }
        if (c.V0 == 0) { Bios.Break(c, m); } // teq
        c.At = 0xFFFFFFFF; // addiu $1,$0,-1
        if (c.V0 != c.At) { // bne
            c.At = 0x80000000u; // lui $1,0x8000
        } else {
            c.At = 0x80000000u; // lui $1,0x8000
            if (c.V1 == c.At) { // beq
                Bios.Break(c, m); // break
            }
        }
        c.V1 = c.LO;
        c.A0 = c.S0;                 // move a0,s0
        c.A1 = 4; // li $5,4
        c.V0 = 150; // li $2,150
        m.WriteU16(((c.S0 + 14) & 0xFFFFFFFFu), (ushort)0);                 // sh zero,14(s0)
        m.WriteU16(((c.S0 + 16) & 0xFFFFFFFFu), (ushort)0);                 // sh zero,16(s0)
        m.WriteU16(((c.S0 + 18) & 0xFFFFFFFFu), (ushort)0);                 // sh zero,18(s0)
        m.WriteU8(((c.S0 + 4) & 0xFFFFFFFFu), (byte)0);              // sb zero,4(s0)
        m.WriteU16(((c.S0 + 30) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,30(s0)
        m.WriteU16(((c.S0 + 36) & 0xFFFFFFFFu), (ushort)c.V1);           // sh v1,36(s0)
        c.RA = 0x8002B1B0;                 // lui ra,0x8002
        func_8006D400(c, m); // jal 0x8006d400
        m.WriteU16(((c.S0 + 52) & 0xFFFFFFFFu), (ushort)c.S1);            // sh s1,52(s0)
        c.RA = m.ReadU32(((c.SP + 24) & 0xFFFFFFFFu));                 // lw ra,24(sp)
        c.S1 = m.ReadU32(((c.SP + 20) & 0xFFFFFFFFu));                 // lw s1,20(sp)
        c.S0 = m.ReadU32(((c.SP + 16) & 0xFFFFFFFFu));                 // lw s0,16(sp)
        c.SP = (c.SP + 32) & 0xFFFFFFFFu; // addiu sp,sp,32
    }

    // -----------------------------------------------------------------
    // 0x8002B1C8
    // -----------------------------------------------------------------
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8002B1C8(CpuContext c, IMemory m) {
        // Callback for second-kind records. +34 selects the direction. At 0, the halfwords at +20
        // and +22 grow by the step at +36, and +8 and +10 decrease by 1. Otherwise the halfwords
        // shrink by the step, and +8 and +10 increase by 1.
        CallRing.Enter(0x8002B1C8);
        c.A2 = c.A0;                 // move a2,a0
        c.V0 = (uint)(int)(short)m.ReadU16(((c.A2 + 34) & 0xFFFFFFFFu));            // lh v0,34(a2)
        if (c.V0 == 0) { // beqz
            c.V0 = (uint)(ushort)m.ReadU16(((c.A2 + 20) & 0xFFFFFFFFu));            // lhu v0,20(a2)
            c.A0 = (uint)(ushort)m.ReadU16(((c.A2 + 36) & 0xFFFFFFFFu));            // lhu a0,36(a2)
            c.V1 = (uint)(ushort)m.ReadU16(((c.A2 + 22) & 0xFFFFFFFFu));            // lhu v1,22(a2)
            c.A1 = c.A0; // move $5,$4
            c.V0 = (c.V0 + c.A0) & 0xFFFFFFFFu; // addu v0,v0,a0
            m.WriteU16(((c.A2 + 20) & 0xFFFFFFFFu), (ushort)c.V0);            // sh v0,20(a2)
            c.V0 = (uint)(ushort)m.ReadU16(((c.A2 + 8) & 0xFFFFFFFFu));            // lhu v0,8(a2)
            c.V1 = (c.V1 + c.A1) & 0xFFFFFFFFu; // addu v1,v1,a1
            m.WriteU16(((c.A2 + 22) & 0xFFFFFFFFu), (ushort)c.V1);           // sh v1,22(a2)
            c.V1 = (uint)(ushort)m.ReadU16(((c.A2 + 10) & 0xFFFFFFFFu));           // lhu v1,10(a2)
            c.V0 = (c.V0 - 1) & 0xFFFFFFFFu; // addiu v0,v0,-1
            c.V1 = (c.V1 - 1) & 0xFFFFFFFFu; // addiu v1,v1,-1
        } else {
            c.V0 = (uint)(ushort)m.ReadU16(((c.A2 + 20) & 0xFFFFFFFFu));            // lhu v0,20(a2)
            c.A0 = (uint)(ushort)m.ReadU16(((c.A2 + 36) & 0xFFFFFFFFu));            // lhu a0,36(a2)
            c.V1 = (uint)(ushort)m.ReadU16(((c.A2 + 22) & 0xFFFFFFFFu));            // lhu v1,22(a2)
            c.A1 = c.A0; // move $5,$4
            c.V0 = (c.V0 - c.A0) & 0xFFFFFFFFu; // subu v0,v0,a0
            m.WriteU16(((c.A2 + 20) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,20(a2)
            c.V0 = (uint)(ushort)m.ReadU16(((c.A2 + 8) & 0xFFFFFFFFu));            // lhu v0,8(a2)
            c.V1 = (c.V1 - c.A1) & 0xFFFFFFFFu; // subu v1,v1,a1
            m.WriteU16(((c.A2 + 22) & 0xFFFFFFFFu), (ushort)c.V1);           // sh v1,22(a2)
            c.V1 = (uint)(ushort)m.ReadU16(((c.A2 + 10) & 0xFFFFFFFFu));           // lhu v1,10(a2)
            c.V0 = (c.V0 + 1) & 0xFFFFFFFFu; // addiu v0,v0,1
            c.V1 = (c.V1 + 1) & 0xFFFFFFFFu; // addiu v1,v1,1
        }
        m.WriteU16(((c.A2 + 8) & 0xFFFFFFFFu), (ushort)c.V0);            // sh v0,8(a2)
        m.WriteU16(((c.A2 + 10) & 0xFFFFFFFFu), (ushort)c.V1);           // sh v1,10(a2)
        // Both checks read the updated +20. Growth turns to shrinking once +20 reaches 4197, and
        // turns back once it drops below 3996. One call cannot set the flag and then clear it.
        // With step 40 starting from 4096: 4136, 4176, 4216 (flag 1), 4176, and so on down to 3976
        // (flag 0). Only +20 is tested; +22 keeps pace because both start equal and take the same
        // step.
        c.V0 = (uint)(int)(short)m.ReadU16(((c.A2 + 20) & 0xFFFFFFFFu));            // lh v0,20(a2)
        c.V0 = (uint)((int)c.V0 < 4197 ? 1 : 0);
        if (c.V0 != 0) {
            c.V0 = 1;                       // li v0,1
        } else {
            c.V0 = 1;                       // li v0,1
            m.WriteU16(((c.A2 + 34) & 0xFFFFFFFFu), (ushort)c.V0);           // sh v0,34(a2)
        }
        c.V0 = (uint)(int)(short)m.ReadU16(((c.A2 + 20) & 0xFFFFFFFFu));            // lh v0,20(a2)
        c.V0 = (uint)((int)c.V0 < 3996 ? 1 : 0);
        if (c.V0 != 0) {
            m.WriteU16(((c.A2 + 34) & 0xFFFFFFFFu), (ushort)0);           // sh zero,34(a2)
        }
    }

    // -----------------------------------------------------------------
    // 0x8002B280
    // -----------------------------------------------------------------
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002B280(CpuContext c, IMemory m) {
        // Spawns up to five records through func_8002B774. It uses the same index source, record
        // pool at 0x800AF2E8 and index global at 0x800AB1A8 as func_8002ADF0. A failed pass is not
        // retried.
        CallRing.Enter(0x8002B280);
        c.SP = (c.SP - 32) & 0xFFFFFFFFu;            // addiu sp,sp,-32
        m.WriteU32(((c.SP + 16) & 0xFFFFFFFFu), c.S0);            // sw s0,16(sp)
        c.S0 = 0;                       // move s0,zero
        m.WriteU32(((c.SP + 24) & 0xFFFFFFFFu), c.S2);            // sw s2,24(sp)
        c.S2 = 0xFFFFFFFF; // addiu $18,$0,-1
        c.V0 = 0x800B0000;            // lui v0,0x800B
        m.WriteU32(((c.SP + 20) & 0xFFFFFFFFu), c.S1);            // sw s1,20(sp)
        c.S1 = (c.V0 - 3352) & 0xFFFFFFFFu; // addiu s1,v0,-3352
        c.V0 = 1;                       // li v0,1
        c.At = 0x800B0000u;            // lui $1,0x800B
        // The flag byte and the two bytes at +38 and +39 are set before any record is spawned, so
        // they are set even if every pass gets -1.
        m.WriteU8(((c.At - 19364) & 0xFFFFFFFFu), (byte)c.V0);            // sb v0,-19364($1)
        c.V0 = 0x800D0000;            // lui v0,0x800D
        c.V0 = (c.V0 + 24672) & 0xFFFFFFFFu; // addiu v0,v0,24672
        c.V1 = 4;                       // li v1,4
        m.WriteU32(((c.SP + 28) & 0xFFFFFFFFu), c.RA);            // sw ra,28(sp)
        m.WriteU8(((c.V0 + 39) & 0xFFFFFFFFu), (byte)c.V1);            // sb v1,39(v0)
        m.WriteU8(((c.V0 + 38) & 0xFFFFFFFFu), (byte)c.V1);            // sb v1,38(v0)
        do {
            c.RA = 0x8002B2CC;                 // lui ra,0x8002
            func_80043984(c, m); // jal 0x80043984
            c.At = 0x800B0000u;            // lui $1,0x800B
            m.WriteU32(((c.At - 20056) & 0xFFFFFFFFu), c.V0);            // sw v0,-20056($1)
            if (c.V0 == c.S2) {
                c.A0 = (c.V0 << 6) & 0xFFFFFFFFu;            // sll a0,v0,6
            } else {
                c.A0 = (c.V0 << 6) & 0xFFFFFFFFu;            // sll a0,v0,6
                c.A0 = (c.A0 + c.S1) & 0xFFFFFFFFu;            // addu a0,a0,s1
                c.A1 = c.S0;                 // move a1,s0
                c.RA = 0x8002B2E8;                 // lui ra,0x8002
                func_8002B774(c, m); // jal 0x8002b774
            }
            c.S0 = (c.S0 + 1) & 0xFFFFFFFFu;                 // addiu s0,s0,1
            // The do-while always runs its first pass; the counter takes 0..4 and is passed as the
            // row index.
            c.V0 = (uint)((int)c.S0 < 5 ? 1 : 0);
        } while (c.V0 != 0);
        c.RA = m.ReadU32(((c.SP + 28) & 0xFFFFFFFFu));                 // lw ra,28(sp)
        c.S2 = m.ReadU32(((c.SP + 24) & 0xFFFFFFFFu));                 // lw s2,24(sp)
        c.S1 = m.ReadU32(((c.SP + 20) & 0xFFFFFFFFu));                 // lw s1,20(sp)
        c.S0 = m.ReadU32(((c.SP + 16) & 0xFFFFFFFFu));                 // lw s0,16(sp)
        c.SP = (c.SP + 32) & 0xFFFFFFFFu; // addiu sp,sp,32
    }
}
