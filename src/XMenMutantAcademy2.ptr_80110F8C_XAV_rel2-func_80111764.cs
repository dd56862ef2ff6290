/*
 * Fills fixed tables in guest memory through a CpuContext register set and an IMemory address
 * space. Most methods turn an index in A0 or A1 into a record address with shift-and-add
 * multiplication, then store constants or call other routines with pointers into those tables.
 * ptr_80111100 and func_8011126C share the 160-byte table at 0x800D57A0, the signed halfword at
 * offset 1088 of the A0 record, and the same pattern of values 1..16 in its fields. ptr_80111454
 * wraps func_8011126C and then clears a byte, and ptr_80111744 forwards to func_80111764. Methods
 * with a stack frame save the S registers and RA they use and restore them before returning, while
 * the flat fillers leave scratch registers such as A0, A1, V0 and V1 changed.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>Addr:0x80110F8C</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F8C_XAV_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110F8C);

        // V1 becomes 0x800D6B48, the base of a table of 244-byte records.
        c.V1 = 0x800D0000;
        c.V1 += 0x6B48;
        // V0 = A0*244 by shifts: 16A0 - A0 = 15A0, then ×4 = 60A0, +A0 = 61A0, ×4 = 244A0. For A0
        // = 2 the record starts at 0x800D6B48 + 488. The largest offset written below is 240, so
        // every store lands inside one record.
        c.V0 = c.A0 << 4;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V0 <<= 2;
        c.V0 += c.V1;

        // A2 = 0x614 is held so it can go to several fields (0, 168, 172, 188), as A0 and A1 are
        // below.
        c.V1 = 0x625;
        c.A2 = 0x614;
        m.WriteU32(c.V0 + 224, c.V1);
        c.V1 = 0x615; m.WriteU32(c.V0 + 20, c.V1);
        c.V1 = 0x626; m.WriteU32(c.V0 + 28, c.V1);
        c.V1 = 0x61B;
        // The index in A0 is overwritten here. On return A0 holds 0x611, A1 0x61D, A2 0x614, V1
        // 0x628, and V0 still holds the record address.
        c.A0 = 0x61C;
        c.A1 = 0x61D;
        m.WriteU32(c.V0 + 160, c.V1);
        c.V1 = 0x61E; m.WriteU32(c.V0 + 200, c.V1);
        c.V1 = 0x620; m.WriteU32(c.V0 + 208, c.V1);
        c.V1 = 0x621; m.WriteU32(c.V0 + 212, c.V1);
        c.V1 = 0x623; m.WriteU32(c.V0 + 220, c.V1);
        c.V1 = 0x624; m.WriteU32(c.V0 + 40, c.V1);
        c.V1 = 0x61A; m.WriteU32(c.V0 + 8, c.V1);
        c.V1 = 0x62F; m.WriteU32(c.V0 + 52, c.V1);
        c.V1 = 0x630; m.WriteU32(c.V0 + 56, c.V1);
        c.V1 = 0x635; m.WriteU32(c.V0 + 60, c.V1);
        c.V1 = 0x636; m.WriteU32(c.V0 + 64, c.V1);
        c.V1 = 0x633; m.WriteU32(c.V0 + 68, c.V1);
        c.V1 = 0x634; m.WriteU32(c.V0 + 72, c.V1);
        c.V1 = 0x631; m.WriteU32(c.V0 + 76, c.V1);
        c.V1 = 0x632; m.WriteU32(c.V0 + 80, c.V1);
        c.V1 = 0x62B; m.WriteU32(c.V0 + 84, c.V1);
        c.V1 = 0x62C; m.WriteU32(c.V0 + 88, c.V1);
        c.V1 = 0x62D; m.WriteU32(c.V0 + 92, c.V1);
        c.V1 = 0x62E; m.WriteU32(c.V0 + 96, c.V1);
        c.V1 = 0x629; m.WriteU32(c.V0 + 100, c.V1);
        c.V1 = 0x62A; m.WriteU32(c.V0 + 104, c.V1);

        c.V1 = 0x60F;
        // Fields 16, 204 and 216 all get 0x61C from A0, and V1 = 0x60F is staged for fields 108
        // and 128.
        m.WriteU32(c.V0 + 16, c.A0);
        m.WriteU32(c.V0 + 204, c.A0);
        m.WriteU32(c.V0 + 216, c.A0);

        c.A0 = 0x611;
        m.WriteU32(c.V0 + 108, c.V1);
        m.WriteU32(c.V0 + 128, c.V1);

        c.V1 = 0x610;
        m.WriteU32(c.V0, c.A2);
        m.WriteU32(c.V0 + 196, c.A1);
        m.WriteU32(c.V0 + 192, c.A1);
        m.WriteU32(c.V0 + 176, c.A0);
        m.WriteU32(c.V0 + 124, c.V1);
        m.WriteU32(c.V0 + 140, c.V1);
        m.WriteU32(c.V0 + 112, c.V1);

        c.V1 = 0x654; m.WriteU32(c.V0 + 156, c.V1);
        c.V1 = 0x64D; m.WriteU32(c.V0 + 164, c.V1);
        c.V1 = 0x64C; m.WriteU32(c.V0 + 240, c.V1);

        c.V1 = 0x628;
        m.WriteU32(c.V0 + 136, c.A0);
        m.WriteU32(c.V0 + 132, c.A0);
        m.WriteU32(c.V0 + 116, c.A0);
        m.WriteU32(c.V0 + 168, c.A2);
        m.WriteU32(c.V0 + 172, c.A2);
        // Offsets 180, 228, 232 and 236 are cleared rather than given a constant.
        m.WriteU32(c.V0 + 180, 0);
        m.WriteU32(c.V0 + 188, c.A2);
        m.WriteU32(c.V0 + 228, 0);
        m.WriteU32(c.V0 + 232, 0);
        m.WriteU32(c.V0 + 236, 0);
        m.WriteU32(c.V0 + 44, c.V1);
    }

    /// <summary>Addr:0x80111100</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111100(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111100);

        // Opens a 32-byte frame. S0, S1, S2 and RA are saved at SP+16..SP+28 because the method
        // reuses them across its calls.
        c.SP -= 32;
        c.A2 = c.A0;  // Save arg
        // A3 = 0x800AD330, the base of a table of 1620-byte records.
        c.A3 = 0x800B0000 - 11472;
        
        // V0 = 27*A2 (8A2 - A2 = 7A2, ×4 = 28A2, -A2). S1 is then 27A2×16 - 27A2 = 405A2, ×4 =
        // 1620A2, plus A3 + 1620.
        c.V0 = c.A2 << 3;
        c.V0 -= c.A2;
        c.V0 <<= 2;
        c.V0 -= c.A2;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 -= c.V0;
        c.S1 <<= 2;
        c.V0 = c.A3 + 1620;
        c.S1 += c.V0;
        c.A0 = c.S1;  // Arg for func_80047960
        c.A1 = 15;
        
        // S0 uses the same ×1620 chain on A2+1, so S0 and S1 both equal A3 + 1620*(A2+1). For A2 =
        // 0 both point to 0x800AD330 + 1620, and A2+1 is stored as a halfword at that address.
        c.V1 = c.A2 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 -= c.V0;
        c.S0 <<= 2;
        c.S0 += c.A3;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        
        // *S0 = V1
        m.WriteU16(c.S0, (ushort)c.V1);
        
        // S2 = A2*5*32 = 160*A2, plus 0x800D57A0. This is the same 160-byte table entry that
        // func_8011126C computes from its A1.
        c.V1 = c.A2 << 2;
        c.V1 += c.A2;
        c.V1 <<= 5;
        c.V0 = 0x800D0000 + 22432;
        c.S2 = c.V1 + c.V0;
        
        // RA is loaded with the address the callee returns to. func_80047960 runs twice on the
        // same record, first with 15 and then with 21 in A1.
        c.RA = 0x80111190;
        func_80047960(c, m);
        
        c.A0 = c.S1;
        c.A1 = 21;
        c.RA = 0x8011119C;
        func_80047960(c, m);
        
        c.A0 = 0;              // i = 0
        c.A1 = 0xFFFFFFFF;     // Value to store
        c.V1 = c.S2;           // Pointer
        c.V0 = 30;             // Loop count limit

        // *(S0 + 0x440)
        m.WriteU16(c.S0 + 1088, (ushort)c.V0);

        // Do-while fill: the count is reread as a signed halfword from S0+1088 on each pass, and
        // at least one word is always written. With 30 stored just above, it writes -1 to the 30
        // words S2+0..S2+116 and leaves A0 at 30.
        while (true)
        {
            // *V1 = -1
            m.WriteU32(c.V1, c.A1);
            
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088);
            c.A0 = c.A0 + 1;
            c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 == 0) break;
            
            c.V1 += 4;
        }
        
        // The stores that follow overwrite 19 of those 30 words. Offsets 16, 20, 36, 40, 64, 68,
        // 88, 92, 100, 104 and 116 keep -1.
        c.V1 += 4;
        
        // *(S2 + 4) = 1
        c.V0 = 1;
        m.WriteU32(c.S2 + 4, c.V0);
        
        // *(S2 + 8) = 2
        c.V0 = 2;
        m.WriteU32(c.S2 + 8, c.V0);
        
        // *(S2 + 12) = 3
        c.V0 = 3;
        m.WriteU32(c.S2 + 12, c.V0);
        
        // *(S2 + 24) = 4
        c.V0 = 4;
        m.WriteU32(c.S2 + 24, c.V0);
        
        // *(S2 + 28) = 5
        c.V0 = 5;
        m.WriteU32(c.S2 + 28, c.V0);
        
        // *(S2 + 32) = 6
        c.V0 = 6;
        m.WriteU32(c.S2 + 32, c.V0);
        
        // *(S2 + 44) = 7
        c.V0 = 7;
        m.WriteU32(c.S2 + 44, c.V0);
        
        // *(S2 + 72) = 8
        c.V0 = 8;
        m.WriteU32(c.S2 + 72, c.V0);
        
        // *(S2 + 76) = 9
        c.V0 = 9;
        // A0 = 10 and V1 = 13 are set early and each stored twice: 10 at 84 and 80, 13 at 56 and
        // 60.
        c.A0 = 10;
        m.WriteU32(c.S2 + 76, c.V0);
        
        // *(S2 + 48) = 11
        c.V0 = 11;
        m.WriteU32(c.S2 + 48, c.V0);
        
        // *(S2 + 52) = 12
        c.V0 = 12;
        c.V1 = 13;
        m.WriteU32(c.S2 + 52, c.V0);
        
        // *(S2 + 96) = 14
        c.V0 = 14;
        m.WriteU32(c.S2 + 96, c.V0);
        
        // *(S2 + 108) = 15
        c.V0 = 15;
        m.WriteU32(c.S2 + 108, c.V0);
        
        c.V0 = 16;
        m.WriteU32(c.S2 + 0, 0);
        m.WriteU32(c.S2 + 84, c.A0);
        
        // S2[60] = S2[56] = 13
        m.WriteU32(c.S2 + 60, c.V1);
        m.WriteU32(c.S2 + 56, c.V1);
        
        // S2[80] = 10
        m.WriteU32(c.S2 + 80, c.A0);

        // *(S2 + 112) = 16
        m.WriteU32(c.S2 + 112, c.V0);
        
        // Epilogue
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        // Frees the frame only after S0..S2 and RA are reloaded from it.
        c.SP += 32;
    }

    /// <summary>Addr:0x8011126C</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011126C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011126C);

        // Opens a 96-byte frame. SP+16 onward serves as a local buffer for func_8006EDC8, and
        // S0..S2 and RA are saved at SP+80..SP+92.
        c.SP -= 96;
        m.WriteU32(c.SP + 84, c.S1);
        // S1 keeps the A0 pointer. The word at +52, the word at +68 and the signed halfword at
        // +1088 are read from it.
        c.S1 = c.A0;
        
        // S2 = 5*A1, and S0 = S2*32 + 0x800D57A0 = 160*A1 + 0x800D57A0, the same entry
        // ptr_80111100 fills. S2 is kept for a later ×64 index.
        c.V0 = c.A1 << 2;
        m.WriteU32(c.SP + 88, c.S2);
        c.S2 = c.V0 + c.A1;
        c.V1 = c.S2 << 5;
        c.V0 = 0x800D0000 + 22432;
        m.WriteU32(c.SP + 92, c.RA);
        m.WriteU32(c.SP + 80, c.S0);
        
        // The word at S1+52 goes to func_8007D050, and the V0 it returns decides the branch.
        c.A0 = m.ReadU32(c.S1 + 52);
        c.S0 = c.V1 + c.V0;
        c.RA = 0x801112A4;
        func_8007D050(c, m);
        
        // The first branch runs when the result is below 16 as a signed value, or otherwise when
        // the word at S1+68 is non-zero. A result of 20 with S1+68 = 0 takes the else branch.
        c.V0 = ((int)c.V0 < 16) ? 1u : 0u;
        // A0 and A1 are set to S1 and S0 before the test, so both branches can use them.
        c.A0 = c.S1;
        if (c.V0 == 0)
        {
            c.V0 = m.ReadU32(c.S1 + 68);
        }
        c.A1 = c.S0;
        if (c.V0 != 0)
        {
            c.V0 = 1;
            m.WriteU32(c.S0 + 4, c.V0);

            c.V0 = 2;
            m.WriteU32(c.S0 + 8, c.V0);

            c.V0 = 3;
            m.WriteU32(c.S0 + 12, c.V0);

            c.V0 = 4;
            m.WriteU32(c.S0 + 24, c.V0);

            c.V0 = 5;
            m.WriteU32(c.S0 + 28, c.V0);

            c.V0 = 6;
            m.WriteU32(c.S0 + 32, c.V0);

            c.V0 = 7;
            m.WriteU32(c.S0 + 44, c.V0);

            c.V0 = 8;
            m.WriteU32(c.S0 + 72, c.V0);

            c.V0 = 9;
            c.A2 = 10;
            m.WriteU32(c.S0 + 76, c.V0);

            c.V0 = 11;
            m.WriteU32(c.S0 + 48, c.V0);

            c.V0 = 12;
            c.V1 = 13;
            m.WriteU32(c.S0 + 52, c.V0);

            c.V0 = 14;
            m.WriteU32(c.S0 + 96, c.V0);

            // Unlike the else branch and ptr_80111100, fields 108 and 112 get -1 here instead of
            // 15 and 16. All other fields get the same values in both branches.
            c.V0 = 0xFFFFFFFF;  // -1
            m.WriteU32(c.S0 + 108, c.V0);
            m.WriteU32(c.S0 + 112, c.V0);

            // A3 = (5*A1)*64 + 0x800D5A20 = 320*A1 + 0x800D5A20, an entry of a 320-byte table. For
            // A1 = 1 that is 0x800D5A20 + 320.
            c.V0 = c.S2 << 6;
            c.A3 = 0x800D0000 + 23072;
            
            m.WriteU32(c.S0 + 0, 0);
            m.WriteU32(c.S0 + 84, c.A2);
            
            m.WriteU32(c.S0 + 60, c.V1);
            m.WriteU32(c.S0 + 56, c.V1);
            
            m.WriteU32(c.S0 + 80, c.A2);

            // func_80074550 receives S1, the 160-byte entry, the signed count from S1+1088 and the
            // 320-byte entry.
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 1088);
            c.A3 = c.V0 + c.A3;
            c.RA = 0x80111364;
            func_80074550(c, m);
            
            c.A0 = c.S1;
            c.A1 = c.SP + 16;
            c.A2 = 27;
            
            // The halfwords at SP+30, SP+32 and SP+34 of the buffer at SP+16 are zeroed. The
            // buffer is then passed to func_8006EDC8 twice, with 27 and then 28 in A2, and A0 and
            // A1 are set again before each call.
            m.WriteU16(c.SP + 30, 0);
            m.WriteU16(c.SP + 32, 0);
            m.WriteU16(c.SP + 34, 0);
            
            c.RA = 0x80111380;
            func_8006EDC8(c, m);
            
            c.A0 = c.S1;
            c.A1 = c.SP + 16;
            c.A2 = 28;
            c.RA = 0x80111390;
            func_8006EDC8(c, m);
        }
        else
        {
            // Else branch: fills the same fields through A1, which equals S0, with 15 and 16 at
            // 108 and 112. It calls only func_80074550 and not func_8006EDC8.
            c.V0 = 1;
            m.WriteU32(c.A1 + 4, c.V0);

            c.V0 = 2;
            m.WriteU32(c.A1 + 8, c.V0);

            c.V0 = 3;
            m.WriteU32(c.A1 + 12, c.V0);

            c.V0 = 4;
            m.WriteU32(c.A1 + 24, c.V0);

            c.V0 = 5;
            m.WriteU32(c.A1 + 28, c.V0);

            c.V0 = 6;
            m.WriteU32(c.A1 + 32, c.V0);

            c.V0 = 7;
            m.WriteU32(c.A1 + 44, c.V0);

            c.V0 = 8;
            m.WriteU32(c.A1 + 72, c.V0);

            c.V0 = 9;
            c.A2 = 10;
            m.WriteU32(c.A1 + 76, c.V0);

            c.V0 = 11;
            m.WriteU32(c.A1 + 48, c.V0);

            c.V0 = 12;
            c.V1 = 13;
            m.WriteU32(c.A1 + 52, c.V0);

            c.V0 = 14;
            m.WriteU32(c.A1 + 96, c.V0);

            c.V0 = 15;
            m.WriteU32(c.A1 + 108, c.V0);

            c.V0 = 16;
            m.WriteU32(c.A1 + 112, c.V0);

            c.V0 = c.S2 << 6;
            c.A3 = 0x800D0000 + 23072;
            
            m.WriteU32(c.A1 + 0, 0);
            m.WriteU32(c.A1 + 84, c.A2);
            
            m.WriteU32(c.A1 + 60, c.V1);
            m.WriteU32(c.A1 + 56, c.V1);
            
            m.WriteU32(c.A1 + 80, c.A2);

            // A0 still equals S1 here, so the count comes from the same halfword as in the first
            // branch.
            c.A2 = (uint)(short)m.ReadU16(c.A0 + 1088);
            c.A3 = c.V0 + c.A3;
            c.RA = 0x8011143C;
            func_80074550(c, m);
        }
        
        c.RA = m.ReadU32(c.SP + 92);
        c.S2 = m.ReadU32(c.SP + 88);
        c.S1 = m.ReadU32(c.SP + 84);
        c.S0 = m.ReadU32(c.SP + 80);
        c.SP += 96;
    }

    /// <summary>Addr:0x80111454</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111454(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111454);

        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 20, c.RA);
        
        // S0 keeps A0 across the call, and A1 passes through unchanged to func_8011126C.
        c.S0 = c.A0;
        c.RA = 0x80111468;
        func_8011126C(c, m);
        
        // if (*(uint8_t*)(A0 + 0x6) != 0) *(uint8_t*)(A0 + 0x6) = 0;
        c.V0 = m.ReadU8(c.S0 + 6);
        // The byte at S0+6 ends up zero either way; the test only skips the write when it is
        // already zero.
        if (c.V0 != 0)
        {
            m.WriteU8(c.S0 + 6, 0);
        }
        
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>Addr:0x8011148C</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011148C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011148C);

        // V1 = 0x800DE008, the base of a table of 936-byte records.
        c.V1 = 0x800E0000;
        c.V1 -= 8184;
        // V0 = A0*936: 7A0, then 28A0, 29A0, 116A0, 117A0, and finally ×8. For A0 = 1 the record
        // is at 0x800DE008 + 936.
        c.V0 = c.A0 << 3;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V0 <<= 3;
        c.V0 += c.V1;

        // The offsets fall into eighteen 52-byte slots (18*52 = 936). The word at each slot start
        // gets 0, 1 or 2, and the other values come in pairs at slot+4+4k and slot+28+4k. For
        // example, the slot at 104 has 217..220 at 108..120 and 331, 332, 341, 339 at 132..144.
        c.V1 = 314; m.WriteU32(c.V0 + 4, c.V1);
        c.V1 = 1317;
        // A0 = 1 fills the slot starts at 52, 572, 624 and 884, and A1 = 221 goes to 80 and 732.
        // Both stay in those registers on return.
        c.A0 = 1;
        m.WriteU32(c.V0 + 28, c.V1);
        c.V1 = 402;
        c.A1 = 221;
        m.WriteU32(c.V0 + 56, c.V1);
        c.V1 = 217; m.WriteU32(c.V0 + 108, c.V1);
        c.V1 = 331; m.WriteU32(c.V0 + 132, c.V1);
        c.V1 = 218; m.WriteU32(c.V0 + 112, c.V1);
        c.V1 = 332; m.WriteU32(c.V0 + 136, c.V1);
        c.V1 = 219; m.WriteU32(c.V0 + 116, c.V1);
        c.V1 = 341; m.WriteU32(c.V0 + 140, c.V1);
        c.V1 = 220; m.WriteU32(c.V0 + 120, c.V1);
        c.V1 = 339; m.WriteU32(c.V0 + 144, c.V1);
        c.V1 = 239; m.WriteU32(c.V0 + 160, c.V1);
        c.V1 = 437; m.WriteU32(c.V0 + 184, c.V1);
        c.V1 = 240; m.WriteU32(c.V0 + 164, c.V1);
        c.V1 = 438; m.WriteU32(c.V0 + 188, c.V1);
        c.V1 = 241; m.WriteU32(c.V0 + 168, c.V1);
        c.V1 = 439; m.WriteU32(c.V0 + 192, c.V1);
        c.V1 = 242; m.WriteU32(c.V0 + 172, c.V1);
        c.V1 = 440; m.WriteU32(c.V0 + 196, c.V1);
        c.V1 = 2; m.WriteU32(c.V0 + 208, c.V1);
        c.V1 = 403; m.WriteU32(c.V0 + 212, c.V1);
        c.V1 = 516; m.WriteU32(c.V0 + 236, c.V1);
        c.V1 = 404; m.WriteU32(c.V0 + 216, c.V1);
        c.V1 = 517; m.WriteU32(c.V0 + 240, c.V1);
        c.V1 = 325; m.WriteU32(c.V0 + 264, c.V1);
        c.V1 = 1328; m.WriteU32(c.V0 + 288, c.V1);

        // The slot starts 0, 104, 156, 260 and 312 are cleared here; the start at 208 got 2 above.
        c.V1 = 243;
        m.WriteU32(c.V0 + 0, 0);
        m.WriteU32(c.V0 + 52, c.A0);
        m.WriteU32(c.V0 + 80, c.A1);
        m.WriteU32(c.V0 + 104, 0);
        m.WriteU32(c.V0 + 156, 0);
        m.WriteU32(c.V0 + 260, 0);
        m.WriteU32(c.V0 + 312, 0);
        m.WriteU32(c.V0 + 316, c.V1);

        c.V1 = 726; m.WriteU32(c.V0 + 340, c.V1);
        c.V1 = 244; m.WriteU32(c.V0 + 320, c.V1);
        c.V1 = 727; m.WriteU32(c.V0 + 344, c.V1);
        c.V1 = 225; m.WriteU32(c.V0 + 368, c.V1);
        c.V1 = 820; m.WriteU32(c.V0 + 392, c.V1);
        c.V1 = 226; m.WriteU32(c.V0 + 372, c.V1);
        c.V1 = 821; m.WriteU32(c.V0 + 396, c.V1);
        c.V1 = 227; m.WriteU32(c.V0 + 376, c.V1);
        c.V1 = 822; m.WriteU32(c.V0 + 400, c.V1);
        c.V1 = 228; m.WriteU32(c.V0 + 380, c.V1);
        c.V1 = 823; m.WriteU32(c.V0 + 404, c.V1);
        c.V1 = 235; m.WriteU32(c.V0 + 420, c.V1);
        c.V1 = 915; m.WriteU32(c.V0 + 444, c.V1);
        c.V1 = 236; m.WriteU32(c.V0 + 424, c.V1);
        c.V1 = 916; m.WriteU32(c.V0 + 448, c.V1);
        c.V1 = 237; m.WriteU32(c.V0 + 428, c.V1);
        c.V1 = 913; m.WriteU32(c.V0 + 452, c.V1);
        c.V1 = 238; m.WriteU32(c.V0 + 432, c.V1);
        c.V1 = 914; m.WriteU32(c.V0 + 456, c.V1);
        c.V1 = 223; m.WriteU32(c.V0 + 472, c.V1);
        c.V1 = 1001; m.WriteU32(c.V0 + 496, c.V1);
        c.V1 = 224; m.WriteU32(c.V0 + 476, c.V1);
        c.V1 = 1002; m.WriteU32(c.V0 + 500, c.V1);
        c.V1 = 319; m.WriteU32(c.V0 + 524, c.V1);
        c.V1 = 1322; m.WriteU32(c.V0 + 548, c.V1);
        c.V1 = 405; m.WriteU32(c.V0 + 576, c.V1);
        c.V1 = 1172; m.WriteU32(c.V0 + 600, c.V1);

        // The slot starts 364, 416, 468 and 520 are cleared, 572 and 624 get 1, and 401 goes to
        // 628.
        c.V1 = 401;
        m.WriteU32(c.V0 + 364, 0);
        m.WriteU32(c.V0 + 416, 0);
        m.WriteU32(c.V0 + 468, 0);
        m.WriteU32(c.V0 + 520, 0);
        m.WriteU32(c.V0 + 572, c.A0);
        m.WriteU32(c.V0 + 624, c.A0);
        m.WriteU32(c.V0 + 628, c.V1);

        c.V1 = 1244; m.WriteU32(c.V0 + 652, c.V1);
        c.V1 = 233; m.WriteU32(c.V0 + 680, c.V1);
        c.V1 = 1339; m.WriteU32(c.V0 + 704, c.V1);
        c.V1 = 234; m.WriteU32(c.V0 + 684, c.V1);
        c.V1 = 1340; m.WriteU32(c.V0 + 708, c.V1);
        c.V1 = 1448; m.WriteU32(c.V0 + 756, c.V1);
        c.V1 = 222; m.WriteU32(c.V0 + 736, c.V1);
        c.V1 = 1449; m.WriteU32(c.V0 + 760, c.V1);
        c.V1 = 231; m.WriteU32(c.V0 + 784, c.V1);
        c.V1 = 1524; m.WriteU32(c.V0 + 808, c.V1);
        c.V1 = 232; m.WriteU32(c.V0 + 788, c.V1);
        c.V1 = 1525; m.WriteU32(c.V0 + 812, c.V1);
        c.V1 = 335; m.WriteU32(c.V0 + 836, c.V1);
        c.V1 = 1338; m.WriteU32(c.V0 + 860, c.V1);
        c.V1 = 400; m.WriteU32(c.V0 + 888, c.V1);

        // The final value, 1688 at 912, is the +28 word of the last slot, at 884, and still lies
        // inside the 936-byte record.
        c.V1 = 1688;
        m.WriteU32(c.V0 + 676, 0);
        m.WriteU32(c.V0 + 728, 0);
        m.WriteU32(c.V0 + 732, c.A1);
        m.WriteU32(c.V0 + 780, 0);
        m.WriteU32(c.V0 + 832, 0);
        m.WriteU32(c.V0 + 884, c.A0);
        m.WriteU32(c.V0 + 912, c.V1);
    }

    /// <summary>Addr:0x80111744</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111744(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111744);

        // A 24-byte frame only saves RA around the call, and A0 reaches func_80111764 unchanged.
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        
        c.RA = 0x80111754;
        func_80111764(c, m);
        
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>Addr:0x80111764</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111764(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111764);

        // Opens a 48-byte frame and saves S0..S5 and RA. The loop keeps its state in the S
        // registers across the func_80058018 calls.
        c.SP -= 48;
        m.WriteU32(c.SP + 28, c.S3);
        // S3 is the address of a counter word, which the loop reads, stores and increments on each
        // pass.
        c.S3 = c.A0;
        
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = 0;
        
        // S5 = 0x800B2BA8, the base of a table of 44-byte entries indexed by the counter.
        c.V0 = 2148204544;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.V0 + 11176;
        
        // S4 = 0x800DD988. The words at S4+416..S4+428 receive the counter values, one per pass.
        c.V0 = 2148401152;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.V0 - 9848;
        
        m.WriteU32(c.SP + 20, c.S1);
        // S1 is the byte offset into S4 and steps by 4 on each pass.
        c.S1 = 416; // 0x1A0
        
        // S0 = 0x80113890 walks a table of words. One word is read per pass and passed as A0.
        c.V0 = 2148597760;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 + 14480;
        
        m.WriteU32(c.SP + 40, c.RA);
        
        // Runs exactly four passes: S2 counts 1..4, and the loop ends after the pass in which it
        // reaches 4.
        while (true)
        {
            c.A0 = m.ReadU32(c.S0);  // S0 pointer
            c.S0 += 4;
            c.S2 += 1;
            
            // A1 is the fixed address 0x800AB2A0 on every call.
            c.A1 = 2148204544;
            
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 19808;
            
            // A2 = counter*44 + S5, built as 3c, then 12c, 11c, 44c. For a counter of 7, A2 = S5 +
            // 308.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            
            c.RA = 0x801117DC;
            func_80058018(c, m);
            
            // The counter is read again after the call, so the value stored at S4+S1 and then
            // incremented is whatever the word holds at that point.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1;
            m.WriteU32(c.S3, c.V0);
            
            // Example: starting at 7, with the callee leaving the counter alone, S4+416..428 get
            // 7, 8, 9, 10 and the counter ends at 11.
            c.V0 = ((int)c.S2 < 4) ? 1u : 0u;
            if (c.V0 == 0) break;
            
            c.S1 = c.S1 + 4;
        }
        
        c.S1 = c.S1 + 4;
        // Restores RA and S0..S5 from the frame before releasing its 48 bytes.
        c.RA = m.ReadU32(c.SP + 40);
        
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 48;
    }
}
