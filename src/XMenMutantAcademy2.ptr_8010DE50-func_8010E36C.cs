/*
 * Four routines that run on a shared CPU register context and emulated memory. Each saves the
 * callee-saved registers and RA in its own stack frame and restores them before returning. Three
 * of them index two shared tables by a small index: 1620-byte records starting at 0x800AD984 and
 * 80-byte records starting at 0x800D6220. They pass a record address, a stack buffer and a word
 * from the 80-byte table to func_8007FB10, then read halfwords back out of that buffer as
 * coordinates. func_8010E0C8 instead fills a ten-entry halfword array from func_8010DCD4 and sets
 * a flag.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Tables;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>PS1 VA 0x8010de50</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010DE50(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010de50);
        // The frame is 0x70 bytes, and S0–S3 and RA are saved in it. S1 keeps the object pointer
        // passed in A0 for the whole routine, so object fields are read and written relative to
        // S1.
        c.SP = (uint)(c.SP-0x70); m.WriteU32((c.SP+0x5c), c.S1);
        c.S1 = c.A0;
        c.A1 = (uint)(c.SP+0x18);
        c.A3 = 0x0;
        c.V1 = 0x800d0000;
        m.WriteU32((c.SP+0x68), c.RA);
        m.WriteU32((c.SP+0x64), c.S3);
        m.WriteU32((c.SP+0x60), c.S2);
        m.WriteU32((c.SP+0x58), c.S0);
        // The halfwords at object offsets 0x12, 0x34, 0x20 and 0x22 are all sign-extended. 0x34 is
        // used as the table index, 0x12 picks the sign of the angle step, and 0x20 and 0x22 are
        // added to the X and Y results.
        c.S0 = (uint)(short)m.ReadU16(((uint)(c.S1+0x12)));
        c.A0 = (uint)(short)m.ReadU16(((uint)(c.S1+0x34)));
        c.S2 = (uint)(short)m.ReadU16(((uint)(c.S1+0x20)));
        c.S3 = (uint)(short)m.ReadU16(((uint)(c.S1+0x22)));
        c.V1 = (uint)((int)c.V1+0x6220);
        // Stack words SP+0x10 and SP+0x14 are the fifth and sixth call arguments, and both are
        // zero here.
        m.WriteU32((c.SP+0x10), 0x0);
        m.WriteU32((c.SP+0x14), 0x0);
        // The shift-add chain multiplies the index by 80. For example, index 2 gives 2*4+2=10,
        // then shifted left by 4 gives 160, which is added to 0x800D6220 to read that entry's word
        // at +0x1c.
        c.V0 = c.A0<<2;
        c.V0 = (uint)((int)c.V0+(int)c.A0);
        c.V0 = c.V0<<4;
        c.V0 = (uint)((int)c.V0+(int)c.V1);
        c.A2 = m.ReadU32((uint)((int)c.V0+0x1c));
        // The second chain multiplies the same index by 1620: 7n, then 27n, then 432n−27n=405n,
        // then shifted left by 2. For example, index 1 gives 1620, so A0 = 0x800AD984 + 1620.
        c.V0 = c.A0<<3;
        c.V0 = (uint)((int)c.V0-(int)c.A0);
        c.V0 = c.V0<<2;
        c.V0 = (uint)((int)c.V0-(int)c.A0);
        c.V1 = c.V0<<4;
        c.V1 = (uint)((int)c.V1-(int)c.V0);
        c.V1 = c.V1<<2;
        c.A0 = 0x800b0000-0x267c;
        c.A0 = (uint)((int)c.V1+(int)c.A0);
        c.RA = 0x8010ded4;
        // This fills the buffer at SP+0x18. The halfwords later read at SP+0x20, SP+0x22 and
        // SP+0x24 lie at offsets 8, 0xa and 0xc inside that buffer.
        func_8007FB10(c, m);
        // The angle is base(+0x24) ± 50×counter(+0x18). The counter is negated when field 0x12 is
        // non-zero. For example, counter 3 with 0x12 = 0 gives 3→9→72→75→150, so the angle is the
        // base plus 150.
        if (c.S0==0x0){ c.V1 = (uint)(short)m.ReadU16(((uint)(c.S1+0x18)));
        c.V0 = c.V1<<1; } else { c.V1 = (uint)(short)m.ReadU16(((uint)(c.S1+0x18)));
        c.V1 = (uint)(0x0-(int)c.V1);
        c.V0 = c.V1<<1; }
        c.V0 = (uint)((int)c.V0+(int)c.V1);
        c.V0 = c.V0<<3;
        c.V0 = (uint)((int)c.V0+(int)c.V1);
        c.S0 = c.V0<<1;
        c.V0 = (uint)(short)m.ReadU16(((uint)(c.S1+0x24)));
        c.S0 = (uint)((int)c.S0+(int)c.V0);
        c.A0 = (uint)((int)c.S0);
        c.RA = 0x8010df1c;
        // rcos and rsin both receive the same angle in S0. Each result is multiplied by 50 with
        // the same 3/24/25/50 chain and shifted right 12, which gives an offset of at most about
        // ±50.
        rcos(c, m);
        c.A0 = (uint)((int)c.S0);
        c.V1 = c.V0<<1;
        c.V1 = (uint)((int)c.V1+(int)c.V0);
        c.V1 = c.V1<<3;
        c.V1 = (uint)((int)c.V1+(int)c.V0);
        c.V1 = c.V1<<1;
        c.A1 = (uint)m.ReadU16(((uint)(c.SP+0x20)));
        c.V1 = (uint)((int)c.V1>>12);
        c.A1 = (uint)((int)c.A1+(int)c.S2);
        c.A1 = (uint)((int)c.A1+(int)c.V1);
        // The new X stored at object+8 is buffer X plus field 0x20 plus the cosine offset.
        m.WriteU16(((uint)(c.S1+0x8)),((ushort)(c.A1)));
        c.RA = 0x8010df4c;
        rsin(c, m);
        c.A0 = (uint)m.ReadU16(((uint)(c.SP+0x22)));
        // The Y stored at object+0xa has 0x226 subtracted. The same adjustment to buffer offset
        // 0xa appears in func_8010E1A4 and func_8010E36C.
        c.V1 = (uint)((int)c.S3-0x226);
        c.A0 = (uint)((int)c.A0+(int)c.V1);
        c.V1 = c.V0<<1;
        c.V1 = (uint)((int)c.V1+(int)c.V0);
        c.V1 = c.V1<<3;
        c.V1 = (uint)((int)c.V1+(int)c.V0);
        c.V1 = c.V1<<1;
        c.V1 = (uint)((int)c.V1>>12);
        c.V0 = (uint)(short)m.ReadU16(((uint)(c.S1+0x18)));
        c.A0 = (uint)((int)c.A0+(int)c.V1);
        m.WriteU16(((uint)(c.S1+0xa)),((ushort)(c.A0)));
        c.V1 = (uint)m.ReadU16(((uint)(c.SP+0x24)));
        // The counter is read again before it is decremented, so the <5 test sees the same value
        // that was used for the angle.
        c.V0 = (uint)(((int)c.V0<5)?1:0);
        // Both branches copy buffer Z into object+0xc. Only when the counter is below 5 does the
        // code also call func_8006D58C with the object and three scaled fields.
        if (c.V0==0x0){ m.WriteU16(((uint)(c.S1+0xc)),((ushort)(c.V1))); } else { m.WriteU16(((uint)(c.S1+0xc)),((ushort)(c.V1)));
        c.A0 = (uint)(c.S1);
        c.A1 = (uint)m.ReadU16(((uint)(c.S1+0x26)));
        c.A2 = (uint)m.ReadU16(((uint)(c.S1+0x28)));
        c.A3 = (uint)m.ReadU16(((uint)(c.S1+0x2a)));
        // Each field is sign-extended and reduced by its own arithmetic quarter, v − (v>>2), which
        // gives about three quarters of v. For example, 100 becomes 100−25=75 and −100 becomes
        // −100+25=−75. The stored fields themselves are not changed.
        c.A1 = (uint)((int)c.A1<<16);
        c.V0 = (uint)((int)c.A1>>16);
        c.A1 = (uint)((int)c.A1>>18);
        c.A1 = (uint)((int)c.V0-(int)c.A1);
        c.A2 = (uint)((int)c.A2<<16);
        c.V0 = (uint)((int)c.A2>>16);
        c.A2 = (uint)((int)c.A2>>18);
        c.A2 = (uint)((int)c.V0-(int)c.A2);
        c.A3 = (uint)((int)c.A3<<16);
        c.V0 = (uint)((int)c.A3>>16);
        c.A3 = (uint)((int)c.A3>>18);
        c.A3 = (uint)((int)c.V0-(int)c.A3);
        c.RA = 0x8010dfd0;
        func_8006D58C(c, m);
        }
        c.RA = 0x8010dfd8;
        func_8003246C(c, m);
        // The extra step runs only when the low three bits of this return are zero and the counter
        // is at least 5.
        c.V0 = c.V0&0x7;
        if (c.V0==0x0){ c.V0 = (uint)(short)m.ReadU16(((uint)(c.S1+0x18)));
        c.V0 = (uint)(((int)c.V0<5)?1:0);
        if (c.V0==0x0){ c.RA = 0x8010e000;
        func_8003246C(c, m);
        // Z is object+0xc plus (return & 0xff) − 0x80, so it lies in the range −128..+127 around
        // the stored Z.
        c.S0 = (uint)(short)m.ReadU16(((uint)(c.S1+0xc)));
        c.V0 = c.V0&0xff;
        c.S0 = (uint)((int)c.S0+(int)c.V0);
        c.S0 = (uint)((int)c.S0-0x80);
        c.RA = 0x8010e014;
        func_8003246C(c, m);
        c.A2 = (uint)(c.S0);
        c.A3 = 0x0;
        // The third return, masked to 0..63, plus 100 gives a fifth argument in 100..163. X is
        // passed as stored, and Y gets 150 added.
        c.V0 = c.V0&0x3f;
        c.A0 = (uint)(short)m.ReadU16(((uint)(c.S1+0x8)));
        c.A1 = (uint)(short)m.ReadU16(((uint)(c.S1+0xa)));
        c.V0 = (uint)((int)c.V0+0x64);
        m.WriteU32((c.SP+0x10), c.V0);
        m.WriteU32((c.SP+0x14), 0x0);
        c.A1 = (uint)((int)c.A1+0x96);
        c.RA = 0x8010e03c;
        func_800446B0(c, m);
        c.V0 = 0x800b0000;
        // The word at 0x800AB1A8 is an index, and −1 means there is nothing to update. Otherwise
        // it selects a 64-byte record at 0x800AF2E8 + index×64.
        c.A0 = m.ReadU32(((uint)(c.V0-0x4e58)));
        c.V0 = 0xffffffff;
        if (c.A0==c.V0){ c.V0 = 0x800b0000; } else { c.V0 = 0x800b0000;
        c.V0 = (uint)((int)c.V0-0xd18);
        c.A0 = (uint)((int)c.A0<<6);
        c.A0 = (uint)((int)c.A0+(int)c.V0);
        c.V0 = 0x80110000;
        c.V1 = (uint)m.ReadU16(((uint)(c.A0+0x16)));
        c.V0 = (uint)((int)c.V0-0x238c);
        // This stores the constant 0x8010DC74 at record+0x38. It then halves the signed halfword
        // at +0x16 with an arithmetic shift, so 0x0100 becomes 0x0080 and −6 becomes −3.
        m.WriteU32(((uint)(c.A0+0x38)), c.V0);
        c.V1 = (uint)((int)c.V1<<16);
        c.V1 = (uint)((int)c.V1>>17);
        m.WriteU16(((uint)(c.A0+0x16)),((ushort)(c.V1))); }
        // All three arguments of func_800436F8 are 0x50.
        c.A0 = 0x50;
        c.A1 = (uint)(c.A0);
        c.A2 = (uint)(c.A0);
        c.RA = 0x8010e088;
        func_800436F8(c, m);
        }
        }
        // The counter at object+0x18 is decremented on every call. The test uses only the low 16
        // bits as signed, so a result of 0 or any negative value passes the object to
        // func_80043B50.
        c.V0 = (uint)m.ReadU16(((uint)(c.S1+0x18)));
        c.V0 = (uint)((int)c.V0-0x1);
        m.WriteU16(((uint)(c.S1+0x18)),((ushort)(c.V0)));
        c.V0 = (uint)((int)c.V0<<16);
        if ((int)c.V0<=0x0){ c.A0 = (uint)(c.S1);
        c.RA = 0x8010e0ac;
        func_80043B50(c, m);
        }
        c.RA = m.ReadU32(((uint)(c.SP+0x68)));
        c.S3 = m.ReadU32(((uint)(c.SP+0x64)));
        c.S2 = m.ReadU32(((uint)(c.SP+0x60)));
        c.S1 = m.ReadU32(((uint)(c.SP+0x5c)));
        c.S0 = m.ReadU32(((uint)(c.SP+0x58)));
        c.SP = (uint)(c.SP+0x70);
        }

    /// <summary>PS1 VA 0x8010e0c8</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010E0C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010e0c8);
        // S4 is 1 only when the argument is zero, because the unsigned compare against 1 is used.
        // S3 = S4×20 picks which ten-halfword half of the array at 0x800ABCC8 gets filled.
        c.SP = (uint)(c.SP-0x38); m.WriteU32((c.SP+0x2c), c.S5);
        c.S5 = c.A0;
        m.WriteU32((c.SP+0x18), c.S0);
        c.S0 = 0x0;
        c.V0 = 0x800b0000;
        m.WriteU32((c.SP+0x30), c.S6);
        c.S6 = (uint)(c.V0-0x4338);
        m.WriteU32((c.SP+0x28), c.S4);
        c.S4 = (uint)((c.S5<1)?1:0);
        c.V0 = c.S4<<2;
        c.V0 = (uint)((int)c.V0+(int)c.S4);
        m.WriteU32((c.SP+0x24), c.S3);
        c.S3 = c.V0<<2;
        m.WriteU32((c.SP+0x20), c.S2);
        // S2 starts at −400 and S1 starts at 0. Both advance by 80 on each pass, so S2 reaches 0
        // on the sixth pass.
        c.S2 = 0xffffffff-0x18f;
        m.WriteU32((c.SP+0x1c), c.S1);
        c.S1 = c.S0;
        m.WriteU32((c.SP+0x34), c.RA);
        while(true) { c.V0 = (uint)(((int)c.S0<5)?1:0);
        if (c.V0==0x0){ c.A1 = (uint)((int)c.S1-0xc8);
        c.A1 = (uint)((int)c.S2-0xc8);
        c.A2 = 0xffffffff-0x63; } else { c.A1 = (uint)((int)c.S1-0xc8);
        c.A2 = 0x0; }
        c.V0 = 0x3c;
        c.A0 = (uint)(c.S5);
        c.A3 = c.S0&0x1;
        m.WriteU32((c.SP+0x10), c.V0);
        c.RA = 0x8010e144;
        func_8010DCD4(c, m);
        c.V1 = (uint)((int)c.S3+(int)c.S6);
        c.S3 = (uint)((int)c.S3+0x2);
        c.S2 = (uint)((int)c.S2+0x50);
        c.S0 = (uint)((int)c.S0+0x1);
        // The return of func_8010DCD4 is stored as a halfword, and S3 steps by 2, so the array
        // slots are consecutive.
        m.WriteU16(((uint)(c.V1)),((ushort)(c.V0)));
        c.V0 = (uint)(((int)c.S0<10)?1:0);
        if (c.V0==0x0){ break; }
        c.S1 = (uint)((int)c.S1+0x50); }
        // S1 is incremented here as well as at the loop end, so it still advances on the final
        // pass. After the loop, halfword flag [0x800AAC00 + S4×2] is set to 1.
        c.S1 = (uint)((int)c.S1+0x50);
        c.V0 = 0x800b0000;
        c.V0 = (uint)((int)c.V0-0x5400);
        c.V1 = (uint)((int)c.S4<<1);
        c.V1 = (uint)((int)c.V1+(int)c.V0);
        c.V0 = 0x1;
        m.WriteU16(((uint)(c.V1)),((ushort)(c.V0)));
        c.RA = m.ReadU32(((uint)(c.SP+0x34)));
        c.S6 = m.ReadU32(((uint)(c.SP+0x30)));
        c.S5 = m.ReadU32(((uint)(c.SP+0x2c)));
        c.S4 = m.ReadU32(((uint)(c.SP+0x28)));
        c.S3 = m.ReadU32(((uint)(c.SP+0x24)));
        c.S2 = m.ReadU32(((uint)(c.SP+0x20)));
        c.S1 = m.ReadU32(((uint)(c.SP+0x1c)));
        c.S0 = m.ReadU32(((uint)(c.SP+0x18)));
        c.SP = (uint)(c.SP+0x38);
        }

    /// <summary>PS1 VA 0x8010e1a4</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010E1A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010e1a4);
        // The argument index n is kept in S2. (n+1)×1620 added to 0x800AD330 addresses the same
        // place as n×1620 added to 0x800AD984, so the checks read record n.
        c.SP = (uint)(c.SP-0xb8); m.WriteU32((c.SP+0xa0), c.S2);
        c.S2 = c.A0;
        c.V0 = 0x800b0000;
        m.WriteU32((c.SP+0x98), c.S0);
        c.S0 = (uint)(c.V0-0x2cd0);
        c.V1 = (uint)((int)c.S2+0x1);
        c.V0 = c.V1<<3;
        c.V0 = (uint)((int)c.V0-(int)c.V1);
        c.V0 = c.V0<<2;
        c.V0 = (uint)((int)c.V0-(int)c.V1);
        c.V1 = c.V0<<4;
        c.V1 = (uint)((int)c.V1-(int)c.V0);
        c.V1 = c.V1<<2;
        c.A0 = (uint)((int)c.V1+(int)c.S0);
        m.WriteU32((c.SP+0xb4), c.RA);
        m.WriteU32((c.SP+0xb0), c.S6);
        m.WriteU32((c.SP+0xac), c.S5);
        m.WriteU32((c.SP+0xa8), c.S4);
        m.WriteU32((c.SP+0xa4), c.S3);
        m.WriteU32((c.SP+0x9c), c.S1);
        c.V1 = m.ReadU32(((uint)(c.A0+0x34)));
        c.V0 = 0x1ba;
        // Work is done only when record+0x34 equals 0x1ba and record+0x30 is in the range 36..40.
        // Values below 36 or above 40 fall through to the epilogue.
        if (c.V1==c.V0){ c.V1 = m.ReadU32(((uint)(c.A0+0x30)));
        c.V0 = (uint)(((int)c.V1<36)?1:0);
        if (c.V0!=0x0){ c.V0 = (uint)(((int)c.V1<41)?1:0); } else { c.V0 = (uint)(((int)c.V1<41)?1:0);
        if (c.V0==0x0){ c.V0 = c.S2<<3; } else { c.V0 = c.S2<<3;
        c.V0 = (uint)((int)c.V0-(int)c.S2);
        c.V0 = c.V0<<2;
        c.V0 = (uint)((int)c.V0-(int)c.S2);
        // S4 is record n and S3 is the 80-byte entry n. Record n is written into the buffer at
        // SP+0x18 using the entry word at +0x28.
        c.S4 = c.V0<<4;
        c.S4 = (uint)((int)c.S4-(int)c.V0);
        c.S4 = c.S4<<2;
        c.S0 = (uint)((int)c.S0+0x654);
        c.S4 = (uint)((int)c.S4+(int)c.S0);
        c.A0 = (uint)(c.S4);
        c.A1 = (uint)((int)c.SP+0x18);
        c.A3 = 0x0;
        c.S5 = 0x800d0000;
        c.S5 = (uint)((int)c.S5+0x6220);
        c.S3 = c.S2<<2;
        c.S3 = (uint)((int)c.S3+(int)c.S2);
        c.S3 = c.S3<<4;
        c.S3 = (uint)((int)c.S3+(int)c.S5);
        m.WriteU32((c.SP+0x10), 0x0);
        m.WriteU32((c.SP+0x14), 0x0);
        c.A2 = m.ReadU32(((uint)(c.S3+0x28)));
        // S2 becomes the other index: 1 when n is 0, and 0 for any other n. Its record and entry
        // fill the second buffer at SP+0x58.
        c.S2 = (uint)((c.S2<1)?1:0);
        c.RA = 0x8010e27c;
        func_8007FB10(c, m);
        c.V0 = c.S2<<3;
        c.V0 = (uint)((int)c.V0-(int)c.S2);
        c.V0 = c.V0<<2;
        c.V0 = (uint)((int)c.V0-(int)c.S2);
        c.S1 = c.V0<<4;
        c.S1 = (uint)((int)c.S1-(int)c.V0);
        c.S1 = c.S1<<2;
        c.S1 = (uint)((int)c.S1+(int)c.S0);
        c.A0 = (uint)(c.S1);
        c.S6 = (uint)((int)c.SP+0x58);
        c.A1 = (uint)(c.S6);
        c.S0 = c.S2<<2;
        c.S0 = (uint)((int)c.S0+(int)c.S2);
        c.S0 = c.S0<<4;
        c.S0 = (uint)((int)c.S0+(int)c.S5);
        m.WriteU32((c.SP+0x10), 0x0);
        m.WriteU32((c.SP+0x14), 0x0);
        c.A2 = m.ReadU32(((uint)(c.S0+0x1c)));
        c.A3 = 0x0;
        c.RA = 0x8010e2cc;
        func_8007FB10(c, m);
        c.A0 = (uint)((int)c.SP+0x18);
        c.A1 = (uint)(c.S6);
        c.A2 = 0xa;
        // This applies the same −0x226 adjustment to the second buffer's halfword at offset 0xa
        // that ptr_8010DE50 makes to Y. It is done before each func_8005ED24 call, which gets both
        // buffers and the constants 10 and 20.
        c.V0 = (uint)m.ReadU16(((uint)(c.SP+0x62)));
        c.A3 = 0x14;
        c.V0 = (uint)((int)c.V0-0x226);
        m.WriteU16(((uint)(c.SP+0x62)),((ushort)(c.V0)));
        c.RA = 0x8010e2ec;
        func_8005ED24(c, m);
        c.A0 = (uint)(c.S4);
        c.A1 = (uint)((int)c.SP+0x18);
        m.WriteU32((c.SP+0x10), 0x0);
        m.WriteU32((c.SP+0x14), 0x0);
        // The second pass repeats the first, except record n now uses the entry word at +0x34
        // instead of +0x28.
        c.A2 = m.ReadU32(((uint)(c.S3+0x34)));
        c.A3 = 0x0;
        c.RA = 0x8010e308;
        func_8007FB10(c, m);
        c.A0 = (uint)(c.S1);
        c.A1 = (uint)(c.S6);
        m.WriteU32((c.SP+0x10), 0x0);
        m.WriteU32((c.SP+0x14), 0x0);
        c.A2 = m.ReadU32(((uint)(c.S0+0x1c)));
        c.A3 = 0x0;
        c.RA = 0x8010e324;
        func_8007FB10(c, m);
        c.A0 = (uint)((int)c.SP+0x18);
        c.A1 = (uint)(c.S6);
        c.A2 = 0xa;
        c.V0 = (uint)m.ReadU16(((uint)(c.SP+0x62)));
        c.A3 = 0x14;
        c.V0 = (uint)((int)c.V0-0x226);
        m.WriteU16(((uint)(c.SP+0x62)),((ushort)(c.V0)));
        c.RA = 0x8010e344;
        func_8005ED24(c, m);
        }
        }
        }
        c.RA = m.ReadU32(((uint)(c.SP+0xb4)));
        c.S6 = m.ReadU32(((uint)(c.SP+0xb0)));
        c.S5 = m.ReadU32(((uint)(c.SP+0xac)));
        c.S4 = m.ReadU32(((uint)(c.SP+0xa8)));
        c.S3 = m.ReadU32(((uint)(c.SP+0xa4)));
        c.S2 = m.ReadU32(((uint)(c.SP+0xa0)));
        c.S1 = m.ReadU32(((uint)(c.SP+0x9c)));
        c.S0 = m.ReadU32(((uint)(c.SP+0x98)));
        c.SP = (uint)(c.SP+0xb8);
        }

    /// <summary>PS1 VA 0x8010e36c</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010E36C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010e36c);
        // The argument index is kept in S4. The same +1/0x800AD330 addressing reads record S4 of
        // the 1620-byte table.
        c.SP = (uint)(c.SP-0xc0); m.WriteU32((c.SP+0xb8), c.S4);
        c.S4 = c.A0;
        m.WriteU32((c.SP+0xb4), c.S3);
        c.A0 = 0x800b0000;
        c.A0 = (uint)((int)c.A0-0x2cd0);
        c.V1 = (uint)((int)c.S4+0x1);
        c.V0 = c.V1<<3;
        c.V0 = (uint)((int)c.V0-(int)c.V1);
        c.V0 = c.V0<<2;
        c.V0 = (uint)((int)c.V0-(int)c.V1);
        c.V1 = c.V0<<4;
        c.V1 = (uint)((int)c.V1-(int)c.V0);
        c.V1 = c.V1<<2;
        c.A0 = (uint)((int)c.V1+(int)c.A0);
        m.WriteU32((c.SP+0xbc), c.RA);
        m.WriteU32((c.SP+0xb0), c.S2);
        m.WriteU32((c.SP+0xac), c.S1);
        m.WriteU32((c.SP+0xa8), c.S0);
        c.V1 = m.ReadU32(((uint)(c.A0+0x34)));
        c.V0 = 0x1b5;
        // S3 is set to 30 on every path, and it later serves as the loop count and divisor. The
        // body runs only when record+0x34 equals 0x1b5 and record+0x30 is in the range 48..51.
        if (c.V1!=c.V0){ c.S3 = 0x1e; } else { c.S3 = 0x1e;
        c.V1 = m.ReadU32(((uint)(c.A0+0x30)));
        c.V0 = (uint)(((int)c.V1<48)?1:0);
        if (c.V0!=0x0){ c.V0 = (uint)(((int)c.V1<52)?1:0); } else { c.V0 = (uint)(((int)c.V1<52)?1:0);
        // The byte at record+6 chooses which entry word goes to the first fill: +0x28 when it is
        // zero, otherwise +0x34.
        if (c.V0!=0x0){ c.V0 = 0xffffffff&((char)m.ReadU8(((uint)(c.A0+0x6))));
        if (c.V0==0x0){ c.V1 = 0x800d0000;
        c.V1 = (uint)((int)c.V1+0x6220);
        c.V0 = c.S4<<2;
        c.V0 = (uint)((int)c.V0+(int)c.S4);
        c.V0 = c.V0<<4;
        c.V0 = (uint)((int)c.V0+(int)c.V1);
        c.A2 = m.ReadU32(((uint)(c.V0+0x28))); } else { c.V1 = 0x800d0000;
        c.V1 = (uint)((int)c.V1+0x6220);
        c.V0 = c.S4<<2;
        c.V0 = (uint)((int)c.V0+(int)c.S4);
        c.V0 = c.V0<<4;
        c.V0 = (uint)((int)c.V0+(int)c.V1);
        c.A2 = m.ReadU32(((uint)(c.V0+0x34))); }
        c.V0 = c.S4<<3;
        c.V0 = (uint)((int)c.V0-(int)c.S4);
        c.V0 = c.V0<<2;
        c.V0 = (uint)((int)c.V0-(int)c.S4);
        c.S0 = c.V0<<4;
        c.S0 = (uint)((int)c.S0-(int)c.V0);
        c.S0 = c.S0<<2;
        c.S1 = 0x800b0000;
        c.S1 = (uint)((int)c.S1-0x267c);
        c.S0 = (uint)((int)c.S0+(int)c.S1);
        c.A0 = (uint)(c.S0);
        c.A1 = (uint)((int)c.SP+0x28);
        c.A3 = 0x0;
        m.WriteU32((c.SP+0x10), 0x0);
        m.WriteU32((c.SP+0x14), 0x0);
        c.RA = 0x8010e46c;
        // Buffer A at SP+0x28 holds halfwords X/Y/Z at SP+0x30/0x32/0x34. Buffer B at SP+0x68
        // holds them at SP+0x70/0x72/0x74.
        func_8007FB10(c, m);
        c.A0 = (uint)(c.S0);
        c.A1 = (uint)((int)c.SP+0x68);
        c.V1 = 0x800d0000;
        c.V1 = (uint)((int)c.V1+0x6220);
        c.V0 = c.S4<<2;
        c.V0 = (uint)((int)c.V0+(int)c.S4);
        c.V0 = c.V0<<4;
        c.V0 = (uint)((int)c.V0+(int)c.V1);
        m.WriteU32((c.SP+0x10), 0x0);
        m.WriteU32((c.SP+0x14), 0x0);
        c.A2 = m.ReadU32(((uint)(c.V0+0x1c)));
        c.A3 = 0x0;
        c.RA = 0x8010e4a0;
        func_8007FB10(c, m);
        c.V1 = (uint)((int)c.S4+0x1);
        c.V0 = c.V1<<3;
        c.V0 = (uint)((int)c.V0-(int)c.V1);
        c.V0 = c.V0<<2;
        c.V0 = (uint)((int)c.V0-(int)c.V1);
        c.V1 = c.V0<<4;
        c.V1 = (uint)((int)c.V1-(int)c.V0);
        c.V1 = c.V1<<2;
        // S1−0x644 equals base + S4×1620 + 16, so this reads record+0x10. Buffer B's Y is zeroed
        // first.
        c.S1 = (uint)((int)c.S1+(int)c.V1);
        m.WriteU16(((uint)(c.SP+0x72)),((ushort)(0x0)));
        c.V0 = (uint)m.ReadU16(((uint)(c.S1-0x644)));
        c.V0 = c.V0&0xfff;
        c.V0 = (uint)((int)c.V0-0x800);
        // If the low 12 bits of that field exceed 0x800, buffer B's X moves −300, otherwise +300.
        // For example, 0x0C00 gives 0x400 > 0, so −300. 0x0800 gives 0, so +300.
        if ((int)c.V0>0x0){ c.V0 = (uint)m.ReadU16(((uint)(c.SP+0x70)));
        c.V0 = (uint)((int)c.V0-0x12c); } else { c.V0 = (uint)m.ReadU16(((uint)(c.SP+0x70)));
        c.V0 = (uint)((int)c.V0+0x12c); }
        m.WriteU16(((uint)(c.SP+0x70)),((ushort)(c.V0)));
        c.A0 = (uint)((int)c.SP+0x28);
        c.A1 = (uint)((int)c.SP+0x68);
        c.A2 = 0xa;
        c.A3 = 0x14;
        c.RA = 0x8010e510;
        func_8005ED24(c, m);
        c.A0 = 0x800b0000;
        c.A0 = (uint)((int)c.A0-0x2cd0);
        c.V0 = (uint)((int)c.S4+0x1);
        c.V1 = c.V0<<3;
        c.V1 = (uint)((int)c.V1-(int)c.V0);
        c.V1 = c.V1<<2;
        c.V1 = (uint)((int)c.V1-(int)c.V0);
        c.V0 = c.V1<<4;
        c.V0 = (uint)((int)c.V0-(int)c.V1);
        c.V0 = c.V0<<2;
        c.V0 = (uint)((int)c.V0+(int)c.A0);
        c.V1 = m.ReadU32(((uint)(c.V0+0x30)));
        c.V0 = 0x33;
        // The trail runs only when record+0x30 is exactly 51. Values 49 and 50 get only the buffer
        // fills and the func_8005ED24 call.
        if (c.V1!=c.V0){ c.A0 = 0x800b0000; } else { c.A0 = 0x800b0000;
        if (c.S3==0x0){ c.S2 = 0x0; } else { c.S2 = 0x0;
        while(true) { c.RA = 0x8010e55c;
        func_8003246C(c, m);
        // Each axis is B + (A−B)×step/30 with signed truncating division. For example, B.x=400,
        // A.x=1000 and step 15 gives 600×15/30=300, so 700. Divisor 30 never triggers the Break
        // paths.
        c.V1 = (uint)(short)m.ReadU16(((uint)(c.SP+0x30)));
        c.A0 = (uint)(short)m.ReadU16(((uint)(c.SP+0x70)));
        c.V1 = (uint)((int)c.V1-(int)c.A0);
        long condLeft_0 = (long)(int)c.S2*(int)c.V1;
        c.LO = 0xffffffff&((uint)(condLeft_0));
        c.HI = 0xffffffff&((uint)(condLeft_0>>32));
        c.V1 = (uint)(c.LO);
        if (c.S3!=0x0){ if (c.V1==(uint)0x80000000 && c.S3==(uint)0xffffffff) { c.LO = 0x80000000; c.HI = 0x0; } else { c.LO = 0xffffffff&((uint)((int)c.V1/(int)c.S3)); c.HI = 0xffffffff&((uint)((int)c.V1%(int)c.S3)); } }
        if (c.S3==0x0){ Bios.Break(c, m); }
        c.At = (uint)(0xffffffff);
        if (c.S3!=c.At){ c.At = (uint)(0x80000000); } else { c.At = (uint)(0x80000000);
        if (c.V1==c.At){ Bios.Break(c, m); } }
        c.S1 = 0xffffffff&(uint)(c.LO);
        // The V0 masked here is still the return of the call made at the start of this pass. It
        // adds jitter of −32..31 to X, −8..7 to Y and −32..31 to Z.
        c.V0 = c.V0&0x3f;
        c.S1 = (uint)((int)c.S1+(int)c.A0);
        c.S1 = (uint)((int)c.S1+(int)c.V0);
        c.S1 = (uint)((int)c.S1-0x20);
        c.RA = 0x8010e5bc;
        func_8003246C(c, m);
        c.V1 = (uint)(short)m.ReadU16(((uint)(c.SP+0x32)));
        c.A0 = (uint)(short)m.ReadU16(((uint)(c.SP+0x72)));
        c.V1 = (uint)((int)c.V1-(int)c.A0);
        long condLeft_1 = (long)(int)c.S2*(int)c.V1;
        c.LO = 0xffffffff&((uint)(condLeft_1));
        c.HI = 0xffffffff&((uint)(condLeft_1>>32));
        c.V1 = (uint)(c.LO);
        if (c.S3!=0x0){ if (c.V1==(uint)0x80000000 && c.S3==(uint)0xffffffff) { c.LO = 0x80000000; c.HI = 0x0; } else { c.LO = 0xffffffff&((uint)((int)c.V1/(int)c.S3)); c.HI = 0xffffffff&((uint)((int)c.V1%(int)c.S3)); } }
        if (c.S3==0x0){ Bios.Break(c, m); }
        c.At = (uint)(0xffffffff);
        if (c.S3!=c.At){ c.At = (uint)(0x80000000); } else { c.At = (uint)(0x80000000);
        if (c.V1==c.At){ Bios.Break(c, m); } }
        c.S0 = 0xffffffff&(uint)(c.LO);
        c.V0 = c.V0&0xf;
        c.S0 = (uint)((int)c.S0+(int)c.A0);
        c.S0 = (uint)((int)c.S0+(int)c.V0);
        c.S0 = (uint)((int)c.S0-0x8);
        c.RA = 0x8010e61c;
        func_8003246C(c, m);
        c.V1 = (uint)(short)m.ReadU16(((uint)(c.SP+0x34)));
        c.T0 = (uint)(short)m.ReadU16(((uint)(c.SP+0x74)));
        c.V1 = (uint)((int)c.V1-(int)c.T0);
        long condLeft_2 = (long)(int)c.S2*(int)c.V1;
        c.LO = 0xffffffff&((uint)(condLeft_2));
        c.HI = 0xffffffff&((uint)(condLeft_2>>32));
        c.V1 = (uint)(c.LO);
        if (c.S3!=0x0){ if (c.V1==(uint)0x80000000 && c.S3==(uint)0xffffffff) { c.LO = 0x80000000; c.HI = 0x0; } else { c.LO = 0xffffffff&((uint)((int)c.V1/(int)c.S3)); c.HI = 0xffffffff&((uint)((int)c.V1%(int)c.S3)); } }
        if (c.S3==0x0){ Bios.Break(c, m); }
        c.At = (uint)(0xffffffff);
        if (c.S3!=c.At){ c.At = (uint)(0x80000000); } else { c.At = (uint)(0x80000000);
        if (c.V1==c.At){ Bios.Break(c, m); } }
        c.A2 = 0xffffffff&(uint)(c.LO);
        c.A0 = (uint)(c.S1);
        c.A1 = (uint)(c.S0);
        c.A3 = 0x40;
        c.V0 = c.V0&0x3f;
        c.S2 = (uint)((int)c.S2+0x1);
        c.V1 = (uint)(c.A3);
        // func_8010D404 receives the point, 0x40 in A3, and stack arguments 0x40 and 0xff. The
        // step S2 is incremented before this call, and the loop ends after 30 passes with step
        // 0..29.
        m.WriteU32((c.SP+0x10), c.V1);
        c.V1 = 0xff;
        m.WriteU32((c.SP+0x14), c.V1);
        c.A2 = (uint)((int)c.A2+(int)c.T0);
        c.A2 = (uint)((int)c.A2+(int)c.V0);
        c.A2 = (uint)((int)c.A2-0x20);
        c.RA = 0x8010e69c;
        func_8010D404(c, m);
        c.V0 = (uint)(((int)c.S2<(int)c.S3)?1:0);
        if (c.V0==0x0){ break; }
        c.A0 = 0x800b0000; }
        c.A0 = 0x800b0000;
        }
        }
        c.A0 = (uint)((int)c.A0-0x2cd0);
        c.V0 = (uint)((int)c.S4+0x1);
        c.V1 = c.V0<<3;
        c.V1 = (uint)((int)c.V1-(int)c.V0);
        c.V1 = c.V1<<2;
        c.V1 = (uint)((int)c.V1-(int)c.V0);
        c.V0 = c.V1<<4;
        c.V0 = (uint)((int)c.V0-(int)c.V1);
        c.V0 = c.V0<<2;
        c.V0 = (uint)((int)c.V0+(int)c.A0);
        // This branch runs only when record+0x30 is exactly 48. It uses buffer B's point, after
        // the ±300 shift, for two func_8010D238 calls with A3 = 6 and stack arguments (0x80, 0x40,
        // 0x80) then (0x40, 0x40, 0x80).
        c.V1 = m.ReadU32(((uint)(c.V0+0x30)));
        c.V0 = 0x30;
        if (c.V1!=c.V0){ c.A3 = 0x6; } else { c.A3 = 0x6;
        c.S1 = 0x80;
        c.A0 = (uint)(short)m.ReadU16(((uint)(c.SP+0x70)));
        c.A1 = (uint)(short)m.ReadU16(((uint)(c.SP+0x72)));
        c.A2 = (uint)(short)m.ReadU16(((uint)(c.SP+0x74)));
        c.S0 = 0x40;
        m.WriteU32((c.SP+0x10), c.S1);
        m.WriteU32((c.SP+0x14), c.S0);
        m.WriteU32((c.SP+0x18), c.S1);
        c.RA = 0x8010e704;
        func_8010D238(c, m);
        c.A0 = (uint)(short)m.ReadU16(((uint)(c.SP+0x70)));
        c.A1 = (uint)(short)m.ReadU16(((uint)(c.SP+0x72)));
        c.A2 = (uint)(short)m.ReadU16(((uint)(c.SP+0x74)));
        c.A3 = 0x6;
        m.WriteU32((c.SP+0x10), c.S0);
        m.WriteU32((c.SP+0x14), c.S0);
        m.WriteU32((c.SP+0x18), c.S1);
        c.RA = 0x8010e724;
        func_8010D238(c, m);
        // func_8005E630 gets the index, B's X and Z, and 6000 in A3. Its stack arguments are 0x80,
        // 0x80, 180, 6 and −50 at SP+0x10 through SP+0x24.
        c.A0 = (uint)(c.S4);
        c.A3 = 0x1770;
        c.A1 = (uint)(short)m.ReadU16(((uint)(c.SP+0x70)));
        c.A2 = (uint)(short)m.ReadU16(((uint)(c.SP+0x74)));
        c.V0 = (uint)(c.A3);
        m.WriteU32((c.SP+0x10), c.V0);
        c.V0 = 0xb4;
        m.WriteU32((c.SP+0x1c), c.V0);
        c.V0 = 0x6;
        m.WriteU32((c.SP+0x20), c.V0);
        c.V0 = 0xffffffff-0x31;
        m.WriteU32((c.SP+0x14), c.S1);
        m.WriteU32((c.SP+0x18), c.S1);
        m.WriteU32((c.SP+0x24), c.V0);
        c.RA = 0x8010e760;
        func_8005E630(c, m);
        }
        }
        }
        }
        // The shared epilogue restores RA and S0–S4 and pops the 0xc0-byte frame on every path.
        c.RA = m.ReadU32(((uint)(c.SP+0xbc)));
        c.S4 = m.ReadU32(((uint)(c.SP+0xb8)));
        c.S3 = m.ReadU32(((uint)(c.SP+0xb4)));
        c.S2 = m.ReadU32(((uint)(c.SP+0xb0)));
        c.S1 = m.ReadU32(((uint)(c.SP+0xac)));
        c.S0 = m.ReadU32(((uint)(c.SP+0xa8)));
        c.SP = (uint)(c.SP+0xc0);
        }
    }
