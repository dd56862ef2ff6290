using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Prepares the object at A0 in order. It copies three halfwords from entry A2 of the table
        /// at 0x800B3288 to 0x800C7F00, 0x800C7F02 and 0x800C7F04, and stores A3 at 0x800AACD0. It
        /// clears 578 bytes from A0+406, runs the texture and mode calls with A1, and finally
        /// reinitialises the model from the entry's halfword at +0x5F0. Entries are 1580 bytes
        /// apart: the shift and add chain works out ((3*A2*33)*4 - A2)*4 = A2*1580, so entry 2
        /// starts at 0x800B3288 + 3160.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800127B8(CpuContext c, IMemory m)
        {
            // The argument is this routine's own address, 0x800127B8.
            CallRing.Enter(2147559352u);
            // /*a61ac*/  addiu    $sp, $sp, -0x20
            c.SP = c.SP - 32u;
            // /*a61b0*/  sw       $s1, 0x14($sp)
            m.WriteU32(c.SP + 20u, c.S1);
            // /*a61b4*/  or       $s1, $a0, $zero
            c.S1 = c.A0;
            // /*a61b8*/  sw       $s2, 0x18($sp)
            m.WriteU32(c.SP + 24u, c.S2);
            // /*a61bc*/  or       $s2, $a1, $zero
            c.S2 = c.A1;
            // /*a61c0*/  addiu    $a0, $a0, 0x196
            c.A0 = c.S1 + 406u;
            // /*a61c4*/  lui      $t0, 0x800C
            c.T0 = 2148270080u;
            // /*a61c8*/  lui      $v1, 0x800B
            c.V1 = 2148204544u;
            // /*a61cc*/    addiu    $v1, $v1, 0x3288
            c.V1 = c.V1 + 12936u;
            // /*a61d0*/  sw       $s0, 0x10($sp)
            m.WriteU32(c.SP + 16u, c.S0);
            // /*a61d4*/  sll      $s0, $a2, 1
            c.S0 = c.A2 << 1;
            // /*a61d8*/  addu     $s0, $s0, $a2
            c.S0 = c.S0 + c.A2;
            // /*a61dc*/  sll      $v0, $s0, 5
            c.V0 = c.S0 << 5;
            // /*a61e0*/  addu     $s0, $s0, $v0
            c.S0 = c.S0 + c.V0;
            // /*a61e4*/  sll      $s0, $s0, 2
            c.S0 = c.S0 << 2;
            // /*a61e8*/  subu     $s0, $s0, $a2
            c.S0 = c.S0 - c.A2;
            // /*a61ec*/  sll      $s0, $s0, 2
            c.S0 = c.S0 << 2;
            // /*a61f0*/  addu     $s0, $s0, $v1
            c.S0 = c.S0 + c.V1;
            // /*a61f4*/  sw       $ra, 0x1c($sp)
            m.WriteU32(c.SP + 28u, c.RA);
            // /*a61f8*/  lhu      $v0, 0x5d4($s0)
            c.V0 = (uint)m.ReadU16(c.S0 + 1492u);
            // /*a61fc*/    addiu    $t0, $t0, 0x7EF8
            c.T0 = c.T0 + 32504u;
            // /*a6200*/  sh       $v0, 8($t0)
            m.WriteU16(c.T0 + 8u, (ushort)c.V0);
            // /*a6204*/  lhu      $v0, 0x5d6($s0)
            c.V0 = (uint)m.ReadU16(c.S0 + 1494u);
            // /*a6208*/  or       $a1, $zero, $zero
            c.A1 = 0u;
            // /*a620c*/  sh       $v0, 0xa($t0)
            m.WriteU16(c.T0 + 10u, (ushort)c.V0);
            // /*a6210*/  lhu      $v0, 0x5d8($s0)
            c.V0 = (uint)m.ReadU16(c.S0 + 1496u);
            // /*a6214*/  addiu    $a2, $zero, 0x242
            c.A2 = 578u;
            // /*a6218*/  lui      $at, 0x800B
            c.At = 2148204544u;
            // /*a621c*/  sw       $a3, -0x5330($at)
            m.WriteU32(c.At - 21296u, c.A3);
            // /*a6220*/  sh       $v0, 0xc($t0)
            m.WriteU16(c.T0 + 12u, (ushort)c.V0);
            // /*a6224*/  jal      memset
            c.RA = 2147559476u;
            // This clears object offsets 406 through 983 (406 + 578 = 984). A0 was set early
            // because nothing before the call changes it. A3 has to be stored before this call,
            // because a callee may overwrite argument registers.
            memset(c, m);
            // /*a6228*/  or       $a0, $s2, $zero
            c.A0 = c.S2;
            // /*a6234*/  jal      _Texture_SetInfo
            c.RA = 2147559484u;
            // Takes A1 in A0. Its result in V0 becomes the third argument of the next call.
            func_8006D644(c, m);
            // /*a6238*/  or       $a0, $s1, $zero
            c.A0 = c.S1;
            // /*a623c*/  or       $a1, $s2, $zero
            c.A1 = c.S2;
            // /*a6244*/  or       $a2, $v0, $zero
            c.A2 = c.V0;
            // /*a6240*/  jal      func_80033EC0
            c.RA = 2147559500u;
            // The line tagged a6244 sits above the jal at a6240 because it fills the branch delay
            // slot, which ran before the call. A2 must hold the texture result on entry.
            func_80033EC0(c, m);
            // /*a6248*/  sh       $s2, 0x574($s1)
            m.WriteU16(c.S1 + 1396u, (ushort)c.S2);
            // /*a624c*/  lh       $a0, 0x5f0($s0)
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520u);
            // /*a6250*/  jal      _Model_ReInit
            c.RA = 2147559516u;
            // The halfword is loaded signed, so a value of 0x8000 or more arrives as a negative
            // number. S0 still points at the table entry here because callees preserve S
            // registers. The store to object+0x574 keeps only the low 16 bits of A1.
            func_800573E8(c, m);
            // /*a6254*/  lw       $ra, 0x1c($sp)
            c.RA = m.ReadU32(c.SP + 28u);
            // /*a6258*/  lw       $s2, 0x18($sp)
            c.S2 = m.ReadU32(c.SP + 24u);
            // /*a625c*/  lw       $s1, 0x14($sp)
            c.S1 = m.ReadU32(c.SP + 20u);
            // /*a6260*/  lw       $s0, 0x10($sp)
            c.S0 = m.ReadU32(c.SP + 16u);
            // SP moves back only after the saved registers are reloaded, since those loads address
            // through it.
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// This is the same setup as func_800127B8 without the model reinit. The entry pointer
        /// lives in V0 instead of S0, because nothing reads the entry after the clear.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80012874(CpuContext c, IMemory m)
        {
            // The argument is this routine's own address, 0x80012874.
            CallRing.Enter(2147559540u);
            // /*a626c*/  addiu    $sp, $sp, -0x20
            c.SP = c.SP - 32u;
            // /*a6270*/  sw       $s0, 0x10($sp)
            m.WriteU32(c.SP + 16u, c.S0);
            // /*a6274*/  or       $s0, $a0, $zero
            c.S0 = c.A0;
            // /*a6278*/  sw       $s1, 0x14($sp)
            m.WriteU32(c.SP + 20u, c.S1);
            // /*a627c*/  or       $s1, $a1, $zero
            c.S1 = c.A1;
            // /*a6280*/  addiu    $a0, $a0, 0x196
            c.A0 = c.S0 + 406u;
            // /*a6284*/  lui      $t0, 0x800C
            c.T0 = 2148270080u;
            // /*a6288*/  lui      $a1, 0x800B
            c.A1 = 2148204544u;
            // /*a628c*/    addiu    $a1, $a1, 0x3288
            c.A1 = c.A1 + 12936u;
            // /*a6290*/  sll      $v0, $a2, 1
            c.V0 = c.A2 << 1;
            // /*a6294*/  addu     $v0, $v0, $a2
            c.V0 = c.V0 + c.A2;
            // /*a6298*/  sll      $v1, $v0, 5
            c.V1 = c.V0 << 5;
            // /*a629c*/  addu     $v0, $v0, $v1
            c.V0 = c.V0 + c.V1;
            // /*a62a0*/  sll      $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // /*a62a4*/  subu     $v0, $v0, $a2
            c.V0 = c.V0 - c.A2;
            // /*a62a8*/  sll      $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // /*a62ac*/  addu     $v0, $v0, $a1
            c.V0 = c.V0 + c.A1;
            // /*a62b0*/  sw       $ra, 0x18($sp)
            m.WriteU32(c.SP + 24u, c.RA);
            // /*a62b4*/  lhu      $v1, 0x5d4($v0)
            c.V1 = (uint)m.ReadU16(c.V0 + 1492u);
            // /*a62b8*/    addiu    $t0, $t0, 0x7EF8
            c.T0 = c.T0 + 32504u;
            // /*a62bc*/  sh       $v1, 8($t0)
            m.WriteU16(c.T0 + 8u, (ushort)c.V1);
            // /*a62c0*/  lhu      $v1, 0x5d6($v0)
            c.V1 = (uint)m.ReadU16(c.V0 + 1494u);
            // /*a62c4*/  or       $a1, $zero, $zero
            c.A1 = 0u;
            // /*a62c8*/  sh       $v1, 0xa($t0)
            m.WriteU16(c.T0 + 10u, (ushort)c.V1);
            // /*a62cc*/  lhu      $v0, 0x5d8($v0)
            c.V0 = (uint)m.ReadU16(c.V0 + 1496u);
            // /*a62d0*/  addiu    $a2, $zero, 0x242
            c.A2 = 578u;
            // /*a62d4*/  lui      $at, 0x800B
            c.At = 2148204544u;
            // /*a62d8*/  sw       $a3, -0x5330($at)
            m.WriteU32(c.At - 21296u, c.A3);
            // /*a62dc*/  sh       $v0, 0xc($t0)
            m.WriteU16(c.T0 + 12u, (ushort)c.V0);
            // /*a62e0*/  jal      memset
            c.RA = 2147559660u;
            memset(c, m);
            // /*a62e4*/  or       $a0, $s1, $zero
            c.A0 = c.S1;
            // /*a62f0*/  jal      _Texture_SetInfo
            c.RA = 2147559668u;
            func_8006D644(c, m);
            // /*a62f4*/  or       $a0, $s0, $zero
            c.A0 = c.S0;
            // /*a62f8*/  or       $a1, $s1, $zero
            c.A1 = c.S1;
            // /*a6300*/  or       $a2, $v0, $zero
            c.A2 = c.V0;
            // /*a62fc*/  jal      func_80033EC0
            c.RA = 2147559684u;
            // RA is reloaded before the last store. No call follows, so the order makes no
            // difference.
            func_80033EC0(c, m);
            // /*a6304*/  lw       $ra, 0x18($sp)
            c.RA = m.ReadU32(c.SP + 24u);
            // /*a6308*/  sh       $s1, 0x574($s0)
            m.WriteU16(c.S0 + 1396u, (ushort)c.S1);
            // /*a630c*/  lw       $s1, 0x14($sp)
            c.S1 = m.ReadU32(c.SP + 20u);
            // /*a6310*/  lw       $s0, 0x10($sp)
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Works like func_80012874, except the three halfwords come from A2+8, A2+10 and A2+12
        /// instead of a table entry. A2 is kept in S1 for use after the calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001291C(CpuContext c, IMemory m)
        {
            // The argument is this routine's own address, 0x8001291C.
            CallRing.Enter(2147559708u);
            // /*a631c*/  addiu    $sp, $sp, -0x20
            c.SP = c.SP - 32u;
            // /*a6320*/  sw       $s0, 0x10($sp)
            m.WriteU32(c.SP + 16u, c.S0);
            // /*a6324*/  or       $s0, $a0, $zero
            c.S0 = c.A0;
            // /*a6328*/  sw       $s2, 0x18($sp)
            m.WriteU32(c.SP + 24u, c.S2);
            // /*a632c*/  or       $s2, $a1, $zero
            c.S2 = c.A1;
            // /*a6330*/  sw       $s1, 0x14($sp)
            m.WriteU32(c.SP + 20u, c.S1);
            // /*a6334*/  or       $s1, $a2, $zero
            c.S1 = c.A2;
            // /*a6338*/  addiu    $a0, $a0, 0x196
            c.A0 = c.S0 + 406u;
            // /*a633c*/  lui      $v0, 0x800C
            c.V0 = 2148270080u;
            // /*a6340*/  sw       $ra, 0x1c($sp)
            m.WriteU32(c.SP + 28u, c.RA);
            // /*a6344*/  lhu      $v1, 8($s1)
            c.V1 = (uint)m.ReadU16(c.S1 + 8u);
            // /*a6348*/    addiu    $v0, $v0, 0x7EF8
            c.V0 = c.V0 + 32504u;
            // /*a634c*/  sh       $v1, 8($v0)
            m.WriteU16(c.V0 + 8u, (ushort)c.V1);
            // /*a6350*/  lhu      $v1, 0xa($s1)
            c.V1 = (uint)m.ReadU16(c.S1 + 10u);
            // /*a6354*/  or       $a1, $zero, $zero
            c.A1 = 0u;
            // /*a6358*/  sh       $v1, 0xa($v0)
            m.WriteU16(c.V0 + 10u, (ushort)c.V1);
            // /*a635c*/  lhu      $v1, 0xc($s1)
            c.V1 = (uint)m.ReadU16(c.S1 + 12u);
            // /*a6360*/  addiu    $a2, $zero, 0x242
            c.A2 = 578u;
            // /*a6364*/  lui      $at, 0x800B
            c.At = 2148204544u;
            // /*a6368*/  sw       $a3, -0x5330($at)
            m.WriteU32(c.At - 21296u, c.A3);
            // /*a636c*/  sh       $v1, 0xc($v0)
            m.WriteU16(c.V0 + 12u, (ushort)c.V1);
            // /*a6370*/  jal      memset
            c.RA = 2147559796u;
            memset(c, m);
            // /*a6374*/  or       $a0, $s2, $zero
            c.A0 = c.S2;
            // /*a6380*/  jal      _Texture_SetInfo
            c.RA = 2147559804u;
            func_8006D644(c, m);
            // /*a6384*/  or       $a0, $s0, $zero
            c.A0 = c.S0;
            // /*a6388*/  or       $a1, $s2, $zero
            c.A1 = c.S2;
            // /*a6390*/  or       $a2, $v0, $zero
            c.A2 = c.V0;
            // /*a638c*/  jal      func_80033EC0
            c.RA = 2147559820u;
            func_80033EC0(c, m);
            // /*a6394*/  sh       $s2, 0x574($s0)
            m.WriteU16(c.S0 + 1396u, (ushort)c.S2);
            // /*a6398*/  lbu      $v0, 0x3d($s1)
            c.V0 = (uint)m.ReadU8(c.S1 + 61u);
            // /*a639c*/  or       $a0, $s1, $zero
            c.A0 = c.S1;
            // /*a63a0*/  sll      $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // /*a63a4*/  addu     $s0, $s0, $v0
            c.S0 = c.S0 + c.V0;
            // /*a63a8*/  sw       $zero, 0x600($s0)
            m.WriteU32(c.S0 + 1536u, 0u);
            // /*a63ac*/  jal      _unknown_Object_LookUp
            c.RA = 2147559848u;
            // Just before this, the word at object+0x600 + 4*byte(A2+0x3D) is zeroed, so a byte of
            // 3 clears object+1548. The byte is read after the earlier calls, so it reflects any
            // change they made. The call receives A2 again as A0.
            func_80043B50(c, m);
            // /*a63b0*/  lw       $ra, 0x1c($sp)
            c.RA = m.ReadU32(c.SP + 28u);
            // /*a63b4*/  lw       $s2, 0x18($sp)
            c.S2 = m.ReadU32(c.SP + 24u);
            // /*a63b8*/  lw       $s1, 0x14($sp)
            c.S1 = m.ReadU32(c.SP + 20u);
            // /*a63bc*/  lw       $s0, 0x10($sp)
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }
    }
}
