using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
   /// <summary>
   /// Spawns one effect object in the 1580-byte slot table at 0x800B3288 and sets its position,
   /// angle, scale and per-frame handler. A0 goes to 0x5F2. A1 is the angle before a half-turn
   /// offset. A2 is the base coordinate for 0x4DA and 0x4C8. A3 is an index into the 64-byte table
   /// at 0x800AF2E8. A fifth word on the caller's stack is the loop count ptr_80113144 reads from
   /// 0x5E6.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public static void func_80112FB0(CpuContext c, IMemory m)
   {
      _ = RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112FB0u);
      // The 48-byte frame holds S0-S5 at 16..36 and RA at 40. The epilogue reloads them from the
      // same offsets before SP is restored, so the two lists must stay in step.
      c.SP = c.SP - 48u; // 0x80112FB0:  addiu $sp, $sp, -0x30
      m.WriteU32(c.SP + 36u, c.S5); // 0x80112FB4:  sw $s5, 0x24($sp)
      // This is the fifth argument. The caller stores it at its own SP+16, which is SP+64 here
      // after the 48-byte frame.
      c.S5 = m.ReadU32(c.SP + 64u); // 0x80112FB8:  lw $s5, 0x40($sp)
      m.WriteU32(c.SP + 28u, c.S3); // 0x80112FBC:  sw $s3, 0x1c($sp)
      c.S3 = c.A0; // 0x80112FC0:  or $s3, $a0, $zero
      m.WriteU32(c.SP + 20u, c.S1); // 0x80112FC4:  sw $s1, 0x14($sp)
      c.S1 = c.A1; // 0x80112FC8:  or $s1, $a1, $zero
      m.WriteU32(c.SP + 32u, c.S4); // 0x80112FCC:  sw $s4, 0x20($sp)
      c.S4 = c.A2; // 0x80112FD0:  or $s4, $a2, $zero
      m.WriteU32(c.SP + 24u, c.S2); // 0x80112FD4:  sw $s2, 0x18($sp)
      c.S2 = c.A3; // 0x80112FD8:  or $s2, $a3, $zero
      m.WriteU32(c.SP + 40u, c.RA); // 0x80112FDC:  sw $ra, 0x28($sp)
      m.WriteU32(c.SP + 16u, c.S0); // 0x80112FE0:  sw $s0, 0x10($sp)
      // RA is set to the address after the jump before each call, so callees that save or test RA
      // see the value the emulated CPU would hold.
      c.RA = 0x80112FE8u; // 0x80112FE4:  jal 0x80057280
      func_80057280(c, m);
      // The slot number from func_80057280 is sign-extended from 16 bits. It is also kept
      // unchanged at 0x5F0 so ptr_80113144 can pass it back to func_800573E8.
      c.A0 = c.V0 << 16; // 0x80112FE8:  sll $a0, $v0, 16
      c.A0 = (uint)((int)c.A0 >> 16); // 0x80112FEC:  sra $a0, $a0, 16
      // This shift-and-add multiplies by 1580, the slot size: 3n, plus 96n is 99n, times 4 is
      // 396n, minus n is 395n, times 4 is 1580n. Slot 2 starts at 0x800B3288 + 3160.
      c.S0 = c.A0 << 1; // 0x80112FF0:  sll $s0, $a0, 1
      c.S0 = c.S0 + c.A0; // 0x80112FF4:  addu $s0, $s0, $a0
      c.V1 = c.S0 << 5; // 0x80112FF8:  sll $v1, $s0, 5
      c.S0 = c.S0 + c.V1; // 0x80112FFC:  addu $s0, $s0, $v1
      c.S0 = c.S0 << 2; // 0x80113000:  sll $s0, $s0, 2
      c.S0 = c.S0 - c.A0; // 0x80113004:  subu $s0, $s0, $a0
      c.S0 = c.S0 << 2; // 0x80113008:  sll $s0, $s0, 2
      c.V1 = 0x800B0000u; // 0x8011300C:  lui $v1, 0x800b
      c.V1 = c.V1 + 12936u; // 0x80113010:  addiu $v1, $v1, 0x3288
      c.S0 = c.S0 + c.V1; // 0x80113014:  addu $s0, $s0, $v1
      c.A0 = c.S0; // 0x80113018:  or $a0, $s0, $zero
      c.A1 = 1u; // 0x8011301C:  addiu $a1, $zero, 1
      c.V1 = c.A1; // 0x80113020:  or $v1, $a1, $zero
      // 0x5EC and offset 0 are set to 1 here. ptr_80113144 overwrites offset 0 with 0xFFFF every
      // time it runs.
      m.WriteU8(c.S0 + 1516u, (byte)c.V1); // 0x80113024:  sb $v1, 0x5ec($s0)
      c.V1 = c.A1; // 0x80113028:  or $v1, $a1, $zero
      m.WriteU16(c.S0 + 1520u, (ushort)c.V0); // 0x8011302C:  sh $v0, 0x5f0($s0)
      c.V0 = 0x80110000u; // 0x80113030:  lui $v0, 0x8011
      c.V0 = c.V0 + 12612u; // 0x80113034:  addiu $v0, $v0, 0x3144
      // 0x5F8 holds the per-frame handler address, here ptr_80113144.
      m.WriteU32(c.S0 + 1528u, c.V0); // 0x80113038:  sw $v0, 0x5f8($s0)
      c.V0 = 2000u; // 0x8011303C:  addiu $v0, $zero, 0x7d0
      // 0x5EE starts at 0, which makes ptr_80113144 skip its two func_8004431C calls.
      m.WriteU16(c.S0 + 1518u, (ushort)0); // 0x80113040:  sh $zero, 0x5ee($s0)
      m.WriteU16(c.S0, (ushort)c.V1); // 0x80113044:  sh $v1, 0x0($s0)
      m.WriteU8(c.S0 + 1568u, (byte)0); // 0x80113048:  sb $zero, 0x620($s0)
      m.WriteU16(c.S0 + 1522u, (ushort)c.S3); // 0x8011304C:  sh $s3, 0x5f2($s0)
      m.WriteU32(c.S0 + 1572u, c.S2); // 0x80113050:  sw $s2, 0x624($s0)
      // 0x628 is the radius ptr_80113144 moves along. It starts at 2000 and drops by 225 per run.
      m.WriteU32(c.S0 + 1576u, c.V0); // 0x80113054:  sw $v0, 0x628($s0)
      c.RA = 0x8011305Cu; // 0x80113058:  jal 0x80058478
      func_80058478(c, m);
      c.A0 = c.S0; // 0x8011305C:  or $a0, $s0, $zero
      c.A1 = 0u; // 0x80113060:  addiu $a1, $zero, 0
      c.A2 = c.A1; // 0x80113064:  or $a2, $a1, $zero
      c.A3 = c.A1; // 0x80113068:  or $a3, $a1, $zero
      c.RA = 0x80113070u; // 0x8011306C:  jal 0x800584d4
      func_800584D4(c, m);
      c.A0 = c.S0; // 0x80113070:  or $a0, $s0, $zero
      c.A1 = 0u; // 0x80113074:  addiu $a1, $zero, 0
      c.A2 = c.A1; // 0x80113078:  or $a2, $a1, $zero
      c.A3 = c.A1; // 0x8011307C:  or $a3, $a1, $zero
      c.RA = 0x80113084u; // 0x80113080:  jal 0x800584e4
      func_800584E4(c, m);
      c.A0 = c.S0; // 0x80113084:  or $a0, $s0, $zero
      // 4096 is the unit of the fixed-point scale that the >> 12 after each rsin/rcos product
      // divides out.
      c.A1 = 4096u;
      c.A2 = c.A1; // 0x8011308C:  or $a2, $a1, $zero
      c.A3 = c.A1; // 0x80113090:  or $a3, $a1, $zero
      c.RA = 0x80113098u; // 0x80113094:  jal 0x800584f4
      func_800584F4(c, m);
      c.V0 = 0x800E0000u; // 0x80113098:  lui $v0, 0x800e
      // Adding 2048, half of the 4096 units rsin and rcos take per full turn, turns the angle
      // stored at 0x4D2 around.
      c.S1 = c.S1 + 2048u; // 0x8011309C:  addiu $s1, $s1, 0x800
      m.WriteU16(c.S0 + 1510u, (ushort)c.S5); // 0x801130A0:  sh $s5, 0x5e6($s0)
      // The word at 0x800DDAF4 picks a 44-byte entry of the table at 0x800B2BA8 for 0x4BC.
      // func_801135D0 reads the next word, 0x800DDAF8, for the same field.
      c.V1 = m.ReadU32(c.V0 - 9484u); // 0x801130A4:  lw $v1, -0x250c($v0)
      c.V0 = 8192u;
      // Scale 8192, twice the 4096 unit, on all three axes.
      m.WriteU16(c.S0 + 1236u, (ushort)c.V0); // 0x801130AC:  sh $v0, 0x4d4($s0)
      m.WriteU16(c.S0 + 1238u, (ushort)c.V0); // 0x801130B0:  sh $v0, 0x4d6($s0)
      m.WriteU16(c.S0 + 1240u, (ushort)c.V0); // 0x801130B4:  sh $v0, 0x4d8($s0)
      c.V0 = 128u; // 0x801130B8:  ori $v0, $zero, 0x80
      m.WriteU8(c.S0 + 1217u, (byte)0); // 0x801130BC:  sb $zero, 0x4c1($s0)
      m.WriteU8(c.S0 + 1216u, (byte)0); // 0x801130C0:  sb $zero, 0x4c0($s0)
      m.WriteU16(c.S0 + 1242u, (ushort)c.S4); // 0x801130C4:  sh $s4, 0x4da($s0)
      // A2 goes to both fields. 0x4DA stays as the base, and ptr_80113144 recomputes 0x4C8 from it
      // every run.
      m.WriteU16(c.S0 + 1224u, (ushort)c.S4); // 0x801130C8:  sh $s4, 0x4c8($s0)
      m.WriteU16(c.S0 + 1226u, (ushort)0); // 0x801130CC:  sh $zero, 0x4ca($s0)
      m.WriteU16(c.S0 + 1228u, (ushort)0); // 0x801130D0:  sh $zero, 0x4cc($s0)
      m.WriteU16(c.S0 + 1230u, (ushort)0); // 0x801130D4:  sh $zero, 0x4ce($s0)
      m.WriteU16(c.S0 + 1232u, (ushort)0); // 0x801130D8:  sh $zero, 0x4d0($s0)
      m.WriteU16(c.S0 + 1234u, (ushort)c.S1); // 0x801130DC:  sh $s1, 0x4d2($s0)
      m.WriteU8(c.S0 + 1248u, (byte)0); // 0x801130E0:  sb $zero, 0x4e0($s0)
      m.WriteU16(c.S0 + 1250u, (ushort)c.V0); // 0x801130E4:  sh $v0, 0x4e2($s0)
      m.WriteU16(c.S0 + 1252u, (ushort)c.V0); // 0x801130E8:  sh $v0, 0x4e4($s0)
      m.WriteU16(c.S0 + 1254u, (ushort)c.V0); // 0x801130EC:  sh $v0, 0x4e6($s0)
      m.WriteU8(c.S0 + 1256u, (byte)0); // 0x801130F0:  sb $zero, 0x4e8($s0)
      m.WriteU8(c.S0 + 1257u, (byte)0); // 0x801130F4:  sb $zero, 0x4e9($s0)
      m.WriteU16(c.S0 + 1258u, (ushort)0); // 0x801130F8:  sh $zero, 0x4ea($s0)
      // Multiply by 44: 3n, times 4 is 12n, minus n is 11n, times 4 is 44n.
      c.V0 = c.V1 << 1; // 0x801130FC:  sll $v0, $v1, 1
      c.V0 = c.V0 + c.V1; // 0x80113100:  addu $v0, $v0, $v1
      c.V0 = c.V0 << 2; // 0x80113104:  sll $v0, $v0, 2
      c.V0 = c.V0 - c.V1; // 0x80113108:  subu $v0, $v0, $v1
      c.V0 = c.V0 << 2; // 0x8011310C:  sll $v0, $v0, 2
      c.V1 = 0x800B0000u; // 0x80113110:  lui $v1, 0x800b
      c.V1 = c.V1 + 11176u; // 0x80113114:  addiu $v1, $v1, 0x2ba8
      c.V0 = c.V0 + c.V1; // 0x80113118:  addu $v0, $v0, $v1
      m.WriteU32(c.S0 + 1212u, c.V0); // 0x8011311C:  sw $v0, 0x4bc($s0)
      c.RA = m.ReadU32(c.SP + 40u); // 0x80113120:  lw $ra, 0x28($sp)
      c.S5 = m.ReadU32(c.SP + 36u); // 0x80113124:  lw $s5, 0x24($sp)
      c.S4 = m.ReadU32(c.SP + 32u); // 0x80113128:  lw $s4, 0x20($sp)
      c.S3 = m.ReadU32(c.SP + 28u); // 0x8011312C:  lw $s3, 0x1c($sp)
      c.S2 = m.ReadU32(c.SP + 24u); // 0x80113130:  lw $s2, 0x18($sp)
      c.S1 = m.ReadU32(c.SP + 20u); // 0x80113134:  lw $s1, 0x14($sp)
      c.S0 = m.ReadU32(c.SP + 16u); // 0x80113138:  lw $s0, 0x10($sp)
      c.SP = c.SP + 48u; // 0x8011313C:  addiu $sp, $sp, 0x30
   }
   /// <summary>
   /// Per-frame handler installed by func_80112FB0, with A0 as the object. It places the object
   /// along angle 0x4D2 at radius 0x628, which shrinks by 225 per run. On a run where the new 0x4CA
   /// is not negative, it scatters 0x5E6 particles, writes 30 to 0x800AAD90, calls func_8005C6A0,
   /// and hands the table entry and slot number to func_80043B50 and func_800573E8.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public static void ptr_80113144(CpuContext c, IMemory m)
   {
      _ = RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80113144u);
      c.SP = c.SP - 56u; // 0x80113144:  addiu $sp, $sp, -0x38
      m.WriteU32(c.SP + 32u, c.S2); // 0x80113148:  sw $s2, 0x20($sp)
      c.S2 = c.A0; // 0x8011314C:  or $s2, $a0, $zero
      m.WriteU32(c.SP + 48u, c.RA); // 0x80113150:  sw $ra, 0x30($sp)
      m.WriteU32(c.SP + 44u, c.S5); // 0x80113154:  sw $s5, 0x2c($sp)
      m.WriteU32(c.SP + 40u, c.S4); // 0x80113158:  sw $s4, 0x28($sp)
      m.WriteU32(c.SP + 36u, c.S3); // 0x8011315C:  sw $s3, 0x24($sp)
      m.WriteU32(c.SP + 28u, c.S1); // 0x80113160:  sw $s1, 0x1c($sp)
      m.WriteU32(c.SP + 24u, c.S0); // 0x80113164:  sw $s0, 0x18($sp)
      c.V1 = (uint)m.ReadU16(c.S2 + 1518u); // 0x80113168:  lhu $v1, 0x5ee($s2)
      c.V0 = uint.MaxValue; // 0x8011316C:  addiu $v0, $zero, -1
      // Offset 0, set to 1 at spawn, becomes 0xFFFF on every run.
      m.WriteU16(c.S2, (ushort)c.V0); // 0x80113170:  sh $v0, 0x0($s2)
      c.V0 = 0x00000001u; // 0x80113174:  addiu $v0, $zero, 0x1
      // With 0x5EE at zero, the two extra points at radius +300 and +190 are skipped. 0x5ED is set
      // to 1 either way.
      if (c.V1 == 0u) // 0x80113178:  beq $v1, $zero
      {
         m.WriteU8(c.S2 + 1517u, (byte)c.V0); // 0x8011317C:  sb $v0, 0x5ed($s2)
      }
      else
      {
         m.WriteU8(c.S2 + 1517u, (byte)c.V0); // 0x8011317C:  sb $v0, 0x5ed($s2)
         // Each extra point passes 0x4DA - (r*sin >> 12) and r*cos >> 12, with 0x4CC as the third
         // value and two zero stack words. r is 0x628 + 300 for the first point and 0x628 + 190
         // for the second.
         c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u); // 0x80113180:  lh $a0, 0x4d2($s2)
         c.S1 = 0x800B0000u; // 0x80113184:  lui $s1, 0x800b
         c.RA = 0x8011318Cu; // 0x80113188:  jal
         rsin(c, m);
         c.V1 = m.ReadU32(c.S2 + 1576u); // 0x80113190:  lw $v1, 0x628($s2)
         c.V1 = c.V1 + 300u; // 0x80113194:  addiu $v1, $v1, 0x12c
         // This is the signed 64-bit product split into LO and HI as mult does, and only LO is
         // read back. With r = 2300 and sin = 4096 the product is 9,420,800, well inside 32 bits.
         long _a1 = (long)(int)c.V1 * (long)(int)c.V0; // 0x80113198:  mult $v1, $v0
         c.LO = (uint)_a1;
         c.HI = (uint)(_a1 >> 32);
         c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u); // 0x8011319C:  lh $a0, 0x4d2($s2)
         c.V1 = (uint)(short)m.ReadU16(c.S2 + 1242u); // 0x801131A0:  lh $v1, 0x4da($s2)
         c.T0 = c.LO; // 0x801131A4:  mflo $t0
         // The arithmetic shift keeps the sign. r = 2300 and sin = 2048 give 4,710,400 >> 12 =
         // 1150.
         c.V0 = (uint)((int)c.T0 >> 12); // 0x801131A8:  sra $v0, $t0, 12
         c.S3 = c.V1 - c.V0; // 0x801131AC:  subu $s3, $v1, $v0
         c.RA = 0x801131B4u; // 0x801131B0:  jal 0x80044354
         rcos(c, m);
         c.V1 = m.ReadU32(c.S2 + 1576u); // 0x801131B4:  lw $v1, 0x628($s2)
         c.V1 = c.V1 + 300u; // 0x801131B8:  addiu $v1, $v1, 0x12c
         long _e2 = (long)(int)c.V1 * (long)(int)c.V0; // 0x801131BC:  mult $v1, $v0
         c.LO = (uint)_e2;
         c.HI = (uint)(_e2 >> 32);
         c.A0 = c.S3; // 0x801131C0:  or $a0, $s3, $zero
         c.A2 = (uint)(short)m.ReadU16(c.S2 + 1228u); // 0x801131C4:  lh $a2, 0x4cc($s2)
         c.A3 = 0u; // 0x801131C8:  addiu $a3, $zero, 0
         m.WriteU32(c.SP + 16u, 0u); // 0x801131CC:  sw $zero, 0x10($sp)
         m.WriteU32(c.SP + 20u, 0u); // 0x801131D0:  sw $zero, 0x14($sp)
         c.T0 = c.LO; // 0x801131D4:  mflo $t0
         c.A1 = (uint)((int)c.T0 >> 12); // 0x801131D8:  sra $a1, $t0, 12
         c.RA = 0x801131E4u; // 0x801131E0:  jal 0x8004431c
         func_8004431C(c, m);
         // A1 = 3 is meant for the func_8006D400 call below, not the call above.
         c.A1 = 3u; // 0x801131E0:  ori $a1, $zero, 0x3
         c.S0 = 0x800B0000u; // 0x801131E4:  lui $s0, 0x800b
         // The word at 0x800AB1A8 is the index func_801133A8 last stored. Entries are 64 bytes
         // long, starting at 0x800AF2E8.
         c.A0 = m.ReadU32(c.S1 - 20056u); // 0x801131E8:  lw $a0, -0x4e58($s1)
         c.S0 = c.S0 - 3352u; // 0x801131EC:  addiu $s0, $s0, -0xd18
         c.A0 = c.A0 << 6; // 0x801131F0:  sll $a0, $a0, 6
         c.A0 = c.A0 + c.S0; // 0x801131F4:  addu $a0, $a0, $s0
         c.RA = 0x80113200u; // 0x801131FC:  jal 0x8006d400
         func_8006D400(c, m);
         c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u); // 0x801131FC:  lh $a0, 0x4d2($s2)
         c.RA = 0x8011320Cu; // 0x80113208:  jal
         rsin(c, m);
         c.V1 = m.ReadU32(c.S2 + 1576u); // 0x80113204:  lw $v1, 0x628($s2)
         c.V1 = c.V1 + 190u; // 0x80113208:  addiu $v1, $v1, 0xbe
         long _g3 = (long)(int)c.V1 * (long)(int)c.V0; // 0x8011320C:  mult $v1, $v0
         c.LO = (uint)_g3;
         c.HI = (uint)(_g3 >> 32);
         c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u); // 0x80113210:  lh $a0, 0x4d2($s2)
         c.V1 = (uint)(short)m.ReadU16(c.S2 + 1242u); // 0x80113214:  lh $v1, 0x4da($s2)
         c.T0 = c.LO; // 0x80113218:  mflo $t0
         c.V0 = (uint)((int)c.T0 >> 12); // 0x8011321C:  sra $v0, $t0, 12
         c.S3 = c.V1 - c.V0; // 0x80113220:  subu $s3, $v1, $v0
         c.RA = 0x80113234u; // 0x80113230:  jal 0x80044354
         rcos(c, m);
         c.V1 = m.ReadU32(c.S2 + 1576u); // 0x80113228:  lw $v1, 0x628($s2)
         c.V1 = c.V1 + 190u; // 0x8011322C:  addiu $v1, $v1, 0xbe
         long _h4 = (long)(int)c.V1 * (long)(int)c.V0; // 0x80113230:  mult $v1, $v0
         c.LO = (uint)_h4;
         c.HI = (uint)(_h4 >> 32);
         c.A0 = c.S3; // 0x80113234:  or $a0, $s3, $zero
         c.A2 = (uint)(short)m.ReadU16(c.S2 + 1228u); // 0x80113238:  lh $a2, 0x4cc($s2)
         c.A3 = 0u; // 0x8011323C:  addiu $a3, $zero, 0
         m.WriteU32(c.SP + 16u, 0u); // 0x80113240:  sw $zero, 0x10($sp)
         m.WriteU32(c.SP + 20u, 0u); // 0x80113244:  sw $zero, 0x14($sp)
         c.T0 = c.LO; // 0x80113248:  mflo $t0
         c.A1 = (uint)((int)c.T0 >> 12); // 0x8011324C:  sra $a1, $t0, 12
         c.RA = 0x80113264u; // 0x80113260:  jal 0x8004431c
         func_8004431C(c, m);
         c.A0 = m.ReadU32(c.S1 - 20056u); // 0x80113254:  lw $a0, -0x4e58($s1)
         c.A1 = 3u; // 0x80113258:  ori $a1, $zero, 0x3
         c.A0 = c.A0 << 6; // 0x8011325C:  sll $a0, $a0, 6
         c.A0 = c.A0 + c.S0; // 0x80113260:  addu $a0, $a0, $s0
         c.RA = 0x80113278u; // 0x80113274:  jal 0x8006d400
         func_8006D400(c, m);
      }
      // Position for this run with the current radius r: 0x4C8 = 0x4DA - (r*sin >> 12), 0x4CA =
      // r*cos >> 12, and 0x4CC is cleared. With r = 2000 and sin = 4096, 0x4C8 is 0x4DA - 2000.
      c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u); // 0x80113268:  lh $a0, 0x4d2($s2)
      c.RA = 0x80113284u; // 0x80113280:  jal
      rsin(c, m);
      c.V1 = m.ReadU32(c.S2 + 1576u); // 0x80113270:  lw $v1, 0x628($s2)
      long _s5 = (long)(int)c.V1 * (long)(int)c.V0; // 0x80113274:  mult $v1, $v0
      c.LO = (uint)_s5;
      c.HI = (uint)(_s5 >> 32);
      c.A0 = (uint)(short)m.ReadU16(c.S2 + 1234u); // 0x80113278:  lh $a0, 0x4d2($s2)
      // This is lhu, not lh. Only the low 16 bits of the difference are stored, so the sign
      // extension of 0x4DA makes no difference.
      c.V0 = (uint)m.ReadU16(c.S2 + 1242u); // 0x8011327C:  lhu $v0, 0x4da($s2)
      c.T0 = c.LO; // 0x80113280:  mflo $t0
      c.V1 = (uint)((int)c.T0 >> 12); // 0x80113284:  sra $v1, $t0, 12
      c.V0 = c.V0 - c.V1; // 0x80113288:  subu $v0, $v0, $v1
      m.WriteU16(c.S2 + 1224u, (ushort)c.V0); // 0x8011328C:  sh $v0, 0x4c8($s2)
      c.RA = 0x801132ACu; // 0x801132A8:  jal 0x80044354
      rcos(c, m);
      c.V1 = m.ReadU32(c.S2 + 1576u); // 0x80113294:  lw $v1, 0x628($s2)
      long _w6 = (long)(int)c.V1 * (long)(int)c.V0; // 0x80113298:  mult $v1, $v0
      c.LO = (uint)_w6;
      c.HI = (uint)(_w6 >> 32);
      m.WriteU16(c.S2 + 1228u, (ushort)0); // 0x8011329C:  sh $zero, 0x4cc($s2)
      c.T0 = c.LO; // 0x801132A0:  mflo $t0
      c.V0 = (uint)((int)c.T0 >> 12); // 0x801132A4:  sra $v0, $t0, 12
      m.WriteU16(c.S2 + 1226u, (ushort)c.V0); // 0x801132A8:  sh $v0, 0x4ca($s2)
      // V1 still holds the radius read from 0x628 after rcos. r - 225 is stored on both paths, so
      // 2000 becomes 1775, then 1550, and turns negative after the ninth run (2000 - 9*225 = -25).
      c.V0 = c.V1; // 0x801132AC:  or $v0, $v1, $zero
      c.V1 = (uint)(short)m.ReadU16(c.S2 + 1226u); // 0x801132B0:  lh $v1, 0x4ca($s2)
      c.V0 = c.V0 - 225u; // 0x801132B4:  addiu $v0, $v0, -0xe1
      // 0x4CA is re-read as signed 16 bits. Zero or positive leads into the burst and release
      // below.
      if ((int)c.V1 < 0) // 0x801132B8:  bltz $v1
      {
         m.WriteU32(c.S2 + 1576u, c.V0); // 0x801132BC:  sw $v0, 0x628($s2)
      }
      else
      {
         m.WriteU32(c.S2 + 1576u, c.V0); // 0x801132BC:  sw $v0, 0x628($s2)
         c.V0 = (uint)(short)m.ReadU16(c.S2 + 1510u); // 0x801132C0:  lh $v0, 0x5e6($s2)
         c.S1 = 0u; // 0x801132C4:  or $s1, $zero, $zero
         // The count at 0x5E6 is read as signed 16 bits, so zero or negative skips the loop.
         if ((int)c.V0 <= 0) // 0x801132C8:  blez $v0
         {
            c.S3 = c.V0 << 6; // 0x801132CC:  sll $s3, $v0, 6
         }
         else
         {
            // The mask is count*64. Half the mask, and half plus 200, recentre the masked results
            // of func_8003246C. For count 100 the mask is 6400 (0x1900), so v & mask is one of 0,
            // 256, 2048, 2304, 4096, 4352, 6144 or 6400, less 3200 for the first offset and 3400
            // for the second.
            c.S3 = c.V0 << 6; // 0x801132D0:  sll $s3, $v0, 6
            c.S4 = (uint)((int)c.S3 >> 1); // 0x801132D4:  sra $s4, $s3, 1
            c.S5 = c.S4 + 200u; // 0x801132D8:  addiu $s5, $s4, 0xc8
            // S1 is counted up before the body and the count is re-read from 0x5E6 each pass.
            // Count N gives exactly N calls to func_801157A4 as long as 0x5E6 does not change.
            do {
            c.S1 = c.S1 + 1u; // 0x801132DC:  addiu $s1, $s1, 0x1
            c.RA = 0x801132FCu; // 0x801132F8:  jal 0x8003246c
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.S2 + 1224u); // 0x801132E4:  lh $s0, 0x4c8($s2)
            c.V0 = c.V0 & c.S3; // 0x801132E8:  and $v0, $v0, $s3
            c.S0 = c.S0 + c.V0; // 0x801132EC:  addu $s0, $s0, $v0
            c.S0 = c.S0 - c.S4; // 0x801132F0:  subu $s0, $s0, $s4
            c.RA = 0x80113310u; // 0x8011330C:  jal 0x8003246c
            func_8003246C(c, m);
            c.A2 = c.S0; // 0x801132F8:  or $a2, $s0, $zero
            c.V0 = c.V0 & c.S3; // 0x801132FC:  and $v0, $v0, $s3
            c.A3 = c.V0 - c.S5; // 0x80113300:  subu $a3, $v0, $s5
            // The first two arguments are both 0x5F2. The fifth, on the stack, is 0x4CC.
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1522u); // 0x80113304:  lh $a0, 0x5f2($s2)
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1228u); // 0x80113308:  lh $v0, 0x4cc($s2)
            c.A1 = c.A0; // 0x8011330C:  or $a1, $a0, $zero
            m.WriteU32(c.SP + 16u, c.V0); // 0x80113310:  sw $v0, 0x10($sp)
            c.RA = 0x80113330u; // 0x8011332C:  jal 0x801157a4
            func_801157A4(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1510u); // 0x80113318:  lh $v0, 0x5e6($s2)
            c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0); // 0x8011331C:  slt $v0, $s1, $v0
            } while (c.V0 != 0u); // 0x80113320:  bne $v0, $zero, 0x801132dc
         }
         c.A1 = 0u; // 0x80113324:  addiu $a1, $zero, 0
         c.V1 = 0x800B0000u; // 0x80113328:  lui $v1, 0x800b
         c.A0 = (uint)(short)m.ReadU16(c.S2 + 1224u); // 0x8011332C:  lh $a0, 0x4c8($s2)
         c.A2 = (uint)(short)m.ReadU16(c.S2 + 1228u); // 0x80113330:  lh $a2, 0x4cc($s2)
         c.V0 = 30u; // 0x80113334:  ori $v0, $zero, 0x1e
         // Writes 30 to the word at 0x800AAD90.
         m.WriteU32(c.V1 - 21104u, c.V0); // 0x80113338:  sw $v0, -0x5270($v1)
         c.RA = 0x80113360u; // 0x8011335C:  jal 0x8005c6a0
         func_8005C6A0(c, m);
         c.A0 = 0x800B0000u; // 0x80113340:  lui $a0, 0x800b
         // Entry 0x624 of the 64-byte table at 0x800AF2E8 goes to func_80043B50. The slot number
         // kept at 0x5F0 goes back to func_800573E8.
         c.V0 = m.ReadU32(c.S2 + 1572u); // 0x80113344:  lw $v0, 0x624($s2)
         c.A0 = c.A0 - 3352u; // 0x80113348:  addiu $a0, $a0, -0xd18
         c.V0 = c.V0 << 6; // 0x8011334C:  sll $v0, $v0, 6
         c.A0 = c.V0 + c.A0; // 0x80113350:  addu $a0, $v0, $a0
         c.RA = 0x80113378u; // 0x80113374:  jal 0x80043b50
         func_80043B50(c, m);
         c.A0 = (uint)(short)m.ReadU16(c.S2 + 1520u); // 0x80113358:  lh $a0, 0x5f0($s2)
         c.RA = 0x80113384u; // 0x80113380:  jal 0x800573e8
         func_800573E8(c, m);
      }
      c.RA = m.ReadU32(c.SP + 48u); // 0x80113360:  lw $ra, 0x30($sp)
      c.S5 = m.ReadU32(c.SP + 44u); // 0x80113364:  lw $s5, 0x2c($sp)
      c.S4 = m.ReadU32(c.SP + 40u); // 0x80113368:  lw $s4, 0x28($sp)
      c.S3 = m.ReadU32(c.SP + 36u); // 0x8011336C:  lw $s3, 0x24($sp)
      c.S2 = m.ReadU32(c.SP + 32u); // 0x80113370:  lw $s2, 0x20($sp)
      c.S1 = m.ReadU32(c.SP + 28u); // 0x80113374:  lw $s1, 0x1c($sp)
      c.S0 = m.ReadU32(c.SP + 24u); // 0x80113378:  lw $s0, 0x18($sp)
      c.SP = c.SP + 56u; // 0x8011337C:  addiu $sp, $sp, 0x38
   }
   /// <summary>
   /// Takes an index from func_80043984 and sets up the 64-byte record at 0x800AF2E8 + index*64,
   /// with ptr_801134C8 as its handler at +0x38. A0 goes to +0x34, the player index ptr_801134C8
   /// reads. A1 goes to +8. A2 goes to +0x20, later the fifth argument of func_80112FB0.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public static void func_801133A8(CpuContext c, IMemory m)
   {
      _ = RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801133A8u);
      c.SP = c.SP - 40u; // 0x801133A8:  addiu $sp, $sp, -0x28
      m.WriteU32(c.SP + 20u, c.S1); // 0x801133AC:  sw $s1, 0x14($sp)
      c.S1 = c.A0; // 0x801133B0:  or $s1, $a0, $zero
      m.WriteU32(c.SP + 24u, c.S2); // 0x801133B4:  sw $s2, 0x18($sp)
      c.S2 = c.A1; // 0x801133B8:  or $s2, $a1, $zero
      m.WriteU32(c.SP + 28u, c.S3); // 0x801133BC:  sw $s3, 0x1c($sp)
      c.S3 = c.A2; // 0x801133C0:  or $s3, $a2, $zero
      m.WriteU32(c.SP + 32u, c.RA); // 0x801133C4:  sw $ra, 0x20($sp)
      m.WriteU32(c.SP + 16u, c.S0); // 0x801133C8:  sw $s0, 0x10($sp)
      c.RA = 0x801133D0u; // 0x801133CC:  jal 0x80043984
      func_80043984(c, m);
      c.V1 = 0x800B0000u; // 0x801133D0:  lui $v1, 0x800b
      c.S0 = c.V0; // 0x801133D4:  or $s0, $v0, $zero
      c.V0 = uint.MaxValue; // 0x801133D8:  addiu $v0, $zero, -1
      // On -1 nothing is set up, but the -1 is still stored at 0x800AB1A8, the word ptr_80113144
      // reads.
      if (c.S0 == c.V0) // 0x801133DC:  beq $s0, $v0
      {
         m.WriteU32(c.V1 - 20056u, c.S0); // 0x801133E0:  sw $s0, -0x4e58($v1)
      }
      else
      {
         m.WriteU32(c.V1 - 20056u, c.S0); // 0x801133E0:  sw $s0, -0x4e58($v1)
         // func_80010D3C gets A0 + 1 and 5, and its result is stored at +2 of the record.
         c.A0 = c.S1 + 1u; // 0x801133E4:  addiu $a0, $s1, 0x1
         c.A1 = 5u; // 0x801133E8:  ori $a1, $zero, 0x5
         c.V0 = 0x800B0000u; // 0x801133EC:  lui $v0, 0x800b
         c.V0 = c.V0 - 3352u; // 0x801133F0:  addiu $v0, $v0, -0xd18
         c.S0 = c.S0 << 6; // 0x801133F4:  sll $s0, $s0, 6
         c.S0 = c.S0 + c.V0; // 0x801133F8:  addu $s0, $s0, $v0
         c.V0 = 0x80110000u; // 0x801133FC:  lui $v0, 0x8011
         c.V0 = c.V0 + 13512u; // 0x80113400:  addiu $v0, $v0, 0x34c8
         m.WriteU32(c.S0 + 56u, c.V0); // 0x80113404:  sw $v0, 0x38($s0)
         c.RA = 0x8011340Cu; // 0x80113408:  jal 0x80010d3c
         func_80010D3C(c, m);
         c.A0 = c.S0; // 0x8011340C:  or $a0, $s0, $zero
         // 128 for each of the three values passed to func_8006D58C.
         c.A1 = 128u;
         c.A2 = c.A1; // 0x80113414:  or $a2, $a1, $zero
         c.A3 = c.A1; // 0x80113418:  or $a3, $a1, $zero
         m.WriteU16(c.S0 + 2u, (ushort)c.V0); // 0x8011341C:  sh $v0, 0x2($s0)
         c.RA = 0x80113424u; // 0x80113420:  jal 0x8006d58c
         func_8006D58C(c, m);
         c.A0 = c.S0; // 0x80113424:  or $a0, $s0, $zero
         c.A1 = 0u; // 0x80113428:  addiu $a1, $zero, 0
         c.V0 = 2048u;
         m.WriteU16(c.A0 + 8u, (ushort)c.S2); // 0x80113430:  sh $s2, 0x8($a0)
         m.WriteU16(c.A0 + 10u, (ushort)0); // 0x80113434:  sh $zero, 0xa($a0)
         m.WriteU16(c.A0 + 12u, (ushort)0); // 0x80113438:  sh $zero, 0xc($a0)
         m.WriteU16(c.A0 + 20u, (ushort)c.V0); // 0x8011343C:  sh $v0, 0x14($a0)
         m.WriteU16(c.A0 + 22u, (ushort)c.V0); // 0x80113440:  sh $v0, 0x16($a0)
         // +0x18 is the run counter that ptr_801134C8 and ptr_80113484 count up. It must start at
         // 0 for the 8- and 50-run limits to hold.
         m.WriteU16(c.A0 + 24u, (ushort)0); // 0x80113444:  sh $zero, 0x18($a0)
         m.WriteU8(c.A0 + 4u, (byte)0); // 0x80113448:  sb $zero, 0x4($a0)
         m.WriteU16(c.A0 + 14u, (ushort)0); // 0x8011344C:  sh $zero, 0xe($a0)
         m.WriteU16(c.A0 + 16u, (ushort)0); // 0x80113450:  sh $zero, 0x10($a0)
         m.WriteU16(c.A0 + 18u, (ushort)0); // 0x80113454:  sh $zero, 0x12($a0)
         m.WriteU16(c.A0 + 30u, (ushort)0); // 0x80113458:  sh $zero, 0x1e($a0)
         m.WriteU16(c.A0 + 52u, (ushort)c.S1); // 0x8011345C:  sh $s1, 0x34($a0)
         m.WriteU16(c.A0 + 32u, (ushort)c.S3); // 0x80113460:  sh $s3, 0x20($a0)
         c.RA = 0x80113468u; // 0x80113464:  jal 0x8006d400
         func_8006D400(c, m);
      }
      c.RA = m.ReadU32(c.SP + 32u); // 0x80113468:  lw $ra, 0x20($sp)
      c.S3 = m.ReadU32(c.SP + 28u); // 0x8011346C:  lw $s3, 0x1c($sp)
      c.S2 = m.ReadU32(c.SP + 24u); // 0x80113470:  lw $s2, 0x18($sp)
      c.S1 = m.ReadU32(c.SP + 20u); // 0x80113474:  lw $s1, 0x14($sp)
      c.S0 = m.ReadU32(c.SP + 16u); // 0x80113478:  lw $s0, 0x10($sp)
      c.SP = c.SP + 40u; // 0x8011347C:  addiu $sp, $sp, 0x28
   }
   /// <summary>
   /// Second-stage handler of the record. It counts +0x18 on from 8, where ptr_801134C8 left it,
   /// and calls func_80043B50 on the record once the count reaches 50, which is 50 runs after
   /// func_801133A8 set it to 0.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public static void ptr_80113484(CpuContext c, IMemory m)
   {
      _ = RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80113484u);
      c.SP = c.SP - 24u; // 0x80113484:  addiu $sp, $sp, -0x18
      m.WriteU32(c.SP + 16u, c.RA); // 0x80113488:  sw $ra, 0x10($sp)
      c.V0 = (uint)m.ReadU16(c.A0 + 24u); // 0x8011348C:  lhu $v0, 0x18($a0)
      c.V0 = c.V0 + 1u; // 0x80113490:  addiu $v0, $v0, 0x1
      m.WriteU16(c.A0 + 24u, (ushort)c.V0); // 0x80113494:  sh $v0, 0x18($a0)
      c.V0 = c.V0 << 16; // 0x80113498:  sll $v0, $v0, 16
      c.V0 = (uint)((int)c.V0 >> 16); // 0x8011349C:  sra $v0, $v0, 16
      // This is a signed 16-bit compare, so the call is made on every run at a count of 50 or
      // more.
      c.V0 = (uint)((int)c.V0 < 50 ? 1 : 0); // 0x801134A0:  slti $v0, $v0, 0x32
      if (c.V0 == 0u) // 0x801134A4:  bne $v0, $zero
      {
         c.RA = 0x801134B8u; // 0x801134B4:  jal 0x80043b50
         func_80043B50(c, m);
      }
      c.RA = m.ReadU32(c.SP + 16u); // 0x801134AC:  lw $ra, 0x10($sp)
      c.SP = c.SP + 24u; // 0x801134B0:  addiu $sp, $sp, 0x18
   }
   /// <summary>
   /// First-stage handler of the record. Input bits move +8 each run. On the run where +0x18
   /// reaches 8 it switches itself to ptr_80113484 and spawns one object through func_80112FB0.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public static void ptr_801134C8(CpuContext c, IMemory m)
   {
      _ = RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801134C8u);
      c.SP = c.SP - 32u; // 0x801134C8:  addiu $sp, $sp, -0x20
      c.T0 = c.A0; // 0x801134CC:  or $t0, $a0, $zero
      c.A0 = 0x800B0000u; // 0x801134D0:  lui $a0, 0x800b
      m.WriteU32(c.SP + 24u, c.RA); // 0x801134D4:  sw $ra, 0x18($sp)
      // +0x34 is the player index. The record at 0x800AD330 + (index + 1) * 1620 holds the input
      // word at +0xD8.
      c.T1 = (uint)(short)m.ReadU16(c.T0 + 52u); // 0x801134D8:  lh $t1, 0x34($t0)
      c.A0 = c.A0 - 11472u; // 0x801134DC:  addiu $a0, $a0, -0x2cd0
      // This multiplies by 1620, with n = index + 1: 8n - n is 7n, times 4 is 28n, minus n is 27n,
      // times 16 minus 27n is 405n, times 4 is 1620n. Index 0 gives 0x800AD330 + 1620.
      c.V0 = c.T1 + 1u; // 0x801134E0:  addiu $v0, $t1, 0x1
      c.V1 = c.V0 << 3; // 0x801134E4:  sll $v1, $v0, 3
      c.V1 = c.V1 - c.V0; // 0x801134E8:  subu $v1, $v1, $v0
      c.V1 = c.V1 << 2; // 0x801134EC:  sll $v1, $v1, 2
      c.V1 = c.V1 - c.V0; // 0x801134F0:  subu $v1, $v1, $v0
      c.V0 = c.V1 << 4; // 0x801134F4:  sll $v0, $v1, 4
      c.V0 = c.V0 - c.V1; // 0x801134F8:  subu $v0, $v0, $v1
      c.V0 = c.V0 << 2; // 0x801134FC:  sll $v0, $v0, 2
      c.V0 = c.V0 + c.A0; // 0x80113500:  addu $v0, $v0, $a0
      c.V1 = m.ReadU32(c.V0 + 216u); // 0x80113504:  lw $v1, 0xd8($v0)
      // Bit 0x8000 lowers +8 by 100 and wins over bit 0x2000, which raises it by 100. With neither
      // bit set, +8 stays.
      c.V0 = c.V1 & 32768u; // 0x80113508:  andi $v0, $v1, 0x8000
      if (c.V0 != 0u) // 0x8011350C:  bne $v0, $zero
      {
         c.V0 = (uint)m.ReadU16(c.T0 + 8u); // 0x80113524:  lhu $v0, 0x8($t0)
         c.V0 = c.V0 - 100u; // 0x80113528:  addiu $v0, $v0, -0x64
         m.WriteU16(c.T0 + 8u, (ushort)c.V0); // 0x80113550:  sh $v0, 0x8($t0)
      }
      else
      {
         c.V0 = c.V1 & 8192u; // 0x80113510:  andi $v0, $v1, 0x2000
         if (c.V0 != 0u) // 0x80113514:  beq $v0, $zero
         {
            c.V0 = (uint)m.ReadU16(c.T0 + 8u); // 0x80113518:  lhu $v0, 0x8($t0)
            c.V0 = c.V0 + 100u; // 0x8011351C:  addiu $v0, $v0, 0x64
            m.WriteU16(c.T0 + 8u, (ushort)c.V0); // 0x80113550:  sh $v0, 0x8($t0)
         }
      }
      // The spawn and handler switch happen only on the run where the count reaches 8.
      c.V0 = (uint)m.ReadU16(c.T0 + 24u); // 0x80113554:  lhu $v0, 0x18($t0)
      c.V0 = c.V0 + 1u; // 0x80113558:  addiu $v0, $v0, 0x1
      m.WriteU16(c.T0 + 24u, (ushort)c.V0); // 0x8011355C:  sh $v0, 0x18($t0)
      c.V0 = c.V0 << 16; // 0x80113560:  sll $v0, $v0, 16
      c.V0 = (uint)((int)c.V0 >> 16); // 0x80113564:  sra $v0, $v0, 16
      c.V0 = (uint)((int)c.V0 < 8 ? 1 : 0); // 0x80113568:  slti $v0, $v0, 0x8
      if (c.V0 != 0u) // 0x8011356C:  bne $v0, $zero
      {
         c.V1 = 0x800B0000u; // 0x80113570:  lui $v1, 0x800b
      }
      else
      {
         c.V1 = 0x800B0000u; // 0x80113570:  lui $v1, 0x800b
         c.V1 = c.V1 - 11472u; // 0x80113574:  addiu $v1, $v1, -0x2cd0
         // Offsets 1628 and 3248 are +8 of the records for index 0 and index 1 (1620 + 8 and 3240
         // + 8). Their sum plus its sign bit, shifted right once, is the average rounded toward
         // zero: -5 and 0 give -2, not -3.
         c.V0 = (uint)(short)m.ReadU16(c.V1 + 1628u); // 0x80113578:  lh $v0, 0x65c($v1)
         c.V1 = (uint)(short)m.ReadU16(c.V1 + 3248u); // 0x8011357C:  lh $v1, 0xcb0($v1)
         c.V0 = c.V0 + c.V1; // 0x80113580:  addu $v0, $v0, $v1
         c.V1 = c.V0 >> 31; // 0x80113584:  srl $v1, $v0, 31
         c.V0 = c.V0 + c.V1; // 0x80113588:  addu $v0, $v0, $v1
         c.V1 = (uint)(short)m.ReadU16(c.T0 + 8u); // 0x8011358C:  lh $v1, 0x8($t0)
         c.V0 = (uint)((int)c.V0 >> 1); // 0x80113590:  sra $v0, $v0, 1
         c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0); // 0x80113594:  slt $v1, $v1, $v0
         // If +8 is at or above the average, A1 = -200; if below, A1 = 200.
         if (c.V1 == 0u) // 0x80113598:  beq $v1, $zero
         {
            c.A1 = 4294967096u; // 0x8011359C:  addiu $a1, $zero, -0xc8
         }
         else
         {
            c.A1 = 4294967096u; // 0x801135A4:  addiu $a1, $zero, -0xc8
            c.A1 = 200u; // 0x801135A8:  addiu $a1, $zero, 0xc8
         }
         // The handler at +0x38 becomes ptr_80113484 before the spawn call.
         c.V0 = 0x80110000u; // 0x801135B4:  lui $v0, 0x8011
         c.V0 = c.V0 + 13444u; // 0x801135B8:  addiu $v0, $v0, 0x3484
         c.A2 = (uint)(short)m.ReadU16(c.T0 + 8u); // 0x801135BC:  lh $a2, 0x8($t0)
         // The halfword at +0 minus 5 becomes func_80112FB0's A3, kept at 0x624 as an index into
         // the 64-byte table. +0x20 at SP+16 is its fifth argument.
         c.A3 = (uint)(short)m.ReadU16(c.T0 + 0u); // 0x801135C0:  lh $a3, 0x0($t0)
         c.V1 = (uint)(short)m.ReadU16(c.T0 + 32u); // 0x801135C4:  lh $v1, 0x20($t0)
         c.A0 = c.T1; // 0x801135C8:  or $a0, $t1, $zero
         m.WriteU32(c.T0 + 56u, c.V0); // 0x801135CC:  sw $v0, 0x38($t0)
         c.A3 = c.A3 - 5u; // 0x801135D0:  addiu $a3, $a3, -0x5
         m.WriteU32(c.SP + 16u, c.V1); // 0x801135D4:  sw $v1, 0x10($sp)
         c.RA = 0x801135C0u; // 0x801135BC:  jal 0x80112fb0
         func_80112FB0(c, m);
      }
      c.RA = m.ReadU32(c.SP + 24u); // 0x801135DC:  lw $ra, 0x18($sp)
      c.SP = c.SP + 32u; // 0x801135E0:  addiu $sp, $sp, 0x20
   }
   /// <summary>
   /// Spawns an object in the same 1580-byte slot table as func_80112FB0, but with handler
   /// 0x801137CC, scale 6096, 0x4D0 = -300 and 0x4E9 = 1. A0 is the player index. A1 and A2 are
   /// sign-extended from 16 bits and passed to func_800584D4.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   public static void func_801135D0(CpuContext c, IMemory m)
   {
      _ = RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801135D0u);
      c.SP = c.SP - 48u; // 0x801135D0:  addiu $sp, $sp, -0x30
      m.WriteU32(c.SP + 32u, c.S4); // 0x801135D4:  sw $s4, 0x20($sp)
      c.S4 = c.A0; // 0x801135D8:  or $s4, $a0, $zero
      m.WriteU32(c.SP + 24u, c.S2); // 0x801135DC:  sw $s2, 0x18($sp)
      c.S2 = c.A1; // 0x801135E0:  or $s2, $a1, $zero
      c.A0 = 0x800B0000u; // 0x801135E4:  lui $a0, 0x800b
      c.A0 = c.A0 - 11472u; // 0x801135E8:  addiu $a0, $a0, -0x2cd0
      c.V1 = c.S4 + 1u; // 0x801135EC:  addiu $v1, $s4, 0x1
      c.V0 = c.V1 << 3; // 0x801135F0:  sll $v0, $v1, 3
      c.V0 = c.V0 - c.V1; // 0x801135F4:  subu $v0, $v0, $v1
      c.V0 = c.V0 << 2; // 0x801135F8:  sll $v0, $v0, 2
      c.V0 = c.V0 - c.V1; // 0x801135FC:  subu $v0, $v0, $v1
      m.WriteU32(c.SP + 16u, c.S0); // 0x80113600:  sw $s0, 0x10($sp)
      c.S0 = c.V0 << 4; // 0x80113604:  sll $s0, $v0, 4
      c.S0 = c.S0 - c.V0; // 0x80113608:  subu $s0, $s0, $v0
      c.S0 = c.S0 << 2; // 0x8011360C:  sll $s0, $s0, 2
      c.S0 = c.S0 + c.A0; // 0x80113610:  addu $s0, $s0, $a0
      m.WriteU32(c.SP + 40u, c.RA); // 0x80113614:  sw $ra, 0x28($sp)
      m.WriteU32(c.SP + 36u, c.S5); // 0x80113618:  sw $s5, 0x24($sp)
      m.WriteU32(c.SP + 28u, c.S3); // 0x8011361C:  sw $s3, 0x1c($sp)
      m.WriteU32(c.SP + 20u, c.S1); // 0x80113620:  sw $s1, 0x14($sp)
      // The low 12 bits of +0x10 in the player record, minus 2048, lie in -2048..2047. The sign
      // picks 0x5E6: 100 at zero or above, -100 below. 0x0300 gives 768 - 2048 = -1280, so -100.
      c.S1 = (uint)m.ReadU16(c.S0 + 16u); // 0x80113624:  lhu $s1, 0x10($s0)
      c.S3 = c.A2; // 0x80113628:  or $s3, $a2, $zero
      c.S1 = c.S1 & 4095u; // 0x8011362C:  andi $s1, $s1, 0xfff
      c.S1 = c.S1 - 2048u; // 0x80113630:  addiu $s1, $s1, -0x800
      c.RA = 0x80113638u; // 0x80113634:  jal 0x80057280
      func_80057280(c, m);
      c.A1 = c.V0 << 16; // 0x80113638:  sll $a1, $v0, 16
      c.A1 = (uint)((int)c.A1 >> 16); // 0x8011363C:  sra $a1, $a1, 16
      c.V1 = c.A1 << 1; // 0x80113640:  sll $v1, $a1, 1
      c.V1 = c.V1 + c.A1; // 0x80113644:  addu $v1, $v1, $a1
      c.A0 = c.V1 << 5; // 0x80113648:  sll $a0, $v1, 5
      c.V1 = c.V1 + c.A0; // 0x8011364C:  addu $v1, $v1, $a0
      c.V1 = c.V1 << 2; // 0x80113650:  sll $v1, $v1, 2
      c.V1 = c.V1 - c.A1; // 0x80113654:  subu $v1, $v1, $a1
      c.V1 = c.V1 << 2; // 0x80113658:  sll $v1, $v1, 2
      c.A0 = 0x800B0000u; // 0x8011365C:  lui $a0, 0x800b
      c.A0 = c.A0 + 12936u; // 0x80113660:  addiu $a0, $a0, 0x3288
      c.S5 = c.V1 + c.A0; // 0x80113664:  addu $s5, $v1, $a0
      c.A0 = c.S5; // 0x80113668:  or $a0, $s5, $zero
      c.V1 = 1u; // 0x8011366C:  addiu $v1, $zero, 1
      m.WriteU8(c.S5 + 1516u, (byte)c.V1); // 0x80113670:  sb $v1, 0x5ec($s5)
      c.V1 = 1u; // 0x80113674:  addiu $v1, $zero, 1
      m.WriteU16(c.S5 + 1520u, (ushort)c.V0); // 0x80113678:  sh $v0, 0x5f0($s5)
      c.V0 = 0x80110000u; // 0x8011367C:  lui $v0, 0x8011
      c.V0 = c.V0 + 14284u; // 0x80113680:  addiu $v0, $v0, 0x37cc
      m.WriteU16(c.S5 + 1518u, (ushort)0); // 0x80113684:  sh $zero, 0x5ee($s5)
      m.WriteU16(c.S5, (ushort)c.V1); // 0x80113688:  sh $v1, 0x0($s5)
      m.WriteU32(c.S5 + 1528u, c.V0); // 0x8011368C:  sw $v0, 0x5f8($s5)
      m.WriteU8(c.S5 + 1568u, (byte)0); // 0x80113690:  sb $zero, 0x620($s5)
      m.WriteU16(c.S5 + 1522u, (ushort)c.S4); // 0x80113694:  sh $s4, 0x5f2($s5)
      // +0x34 of the player record is copied to 0x5FC.
      c.V0 = (uint)m.ReadU16(c.S0 + 52u); // 0x80113698:  lhu $v0, 0x34($s0)
      c.A1 = 1u; // 0x8011369C:  addiu $a1, $zero, 1
      m.WriteU16(c.S5 + 1532u, (ushort)c.V0); // 0x801136A0:  sh $v0, 0x5fc($s5)
      c.RA = 0x801136A8u; // 0x801136A4:  jal 0x80058478
      func_80058478(c, m);
      c.A0 = c.S5; // 0x801136A8:  or $a0, $s5, $zero
      c.S2 = c.S2 << 16; // 0x801136AC:  sll $s2, $s2, 16
      c.A1 = (uint)((int)c.S2 >> 16); // 0x801136B0:  sra $a1, $s2, 16
      c.S3 = c.S3 << 16; // 0x801136B4:  sll $s3, $s3, 16
      c.A2 = (uint)((int)c.S3 >> 16); // 0x801136B8:  sra $a2, $s3, 16
      c.A3 = 0u; // 0x801136BC:  addiu $a3, $zero, 0
      c.RA = 0x801136C4u; // 0x801136C0:  jal 0x800584d4
      func_800584D4(c, m);
      c.A0 = c.S5; // 0x801136C4:  or $a0, $s5, $zero
      c.A1 = 0u; // 0x801136C8:  addiu $a1, $zero, 0
      c.A2 = c.A1; // 0x801136CC:  or $a2, $a1, $zero
      c.A3 = c.A1; // 0x801136D0:  or $a3, $a1, $zero
      c.RA = 0x801136D8u; // 0x801136D4:  jal 0x800584e4
      func_800584E4(c, m);
      c.A0 = c.S5; // 0x801136D8:  or $a0, $s5, $zero
      c.A1 = 4096u;
      c.A2 = c.A1; // 0x801136E0:  or $a2, $a1, $zero
      c.A3 = c.A1; // 0x801136E4:  or $a3, $a1, $zero
      c.RA = 0x801136ECu; // 0x801136E8:  jal 0x800584f4
      func_800584F4(c, m);
      if ((int)c.S1 >= 0) // 0x801136EC:  bgez $s1
      {
         c.V0 = 100u; // 0x801136F0:  addiu $v0, $zero, 0x64
      }
      else
      {
         c.V0 = 100u; // 0x801136F4:  addiu $v0, $zero, 0x64
         c.V0 = 4294967196u; // 0x801136F8:  addiu $v0, $zero, -0x64
      }
      m.WriteU16(c.S5 + 1510u, (ushort)c.V0); // 0x801136F8:  sh $v0, 0x5e6($s5)
      c.V0 = 0x800E0000u; // 0x801136FC:  lui $v0, 0x800e
      // The word at 0x800DDAF8 selects the 44-byte entry for 0x4BC. A0 keeps it across the stores
      // below.
      c.A0 = m.ReadU32(c.V0 - 9480u); // 0x80113700:  lw $a0, -0x2508($v0)
      c.V0 = 4294966996u; // 0x80113704:  addiu $v0, $zero, -0x12c
      m.WriteU16(c.S5 + 1232u, (ushort)c.V0); // 0x80113708:  sh $v0, 0x4d0($s5)
      c.V0 = 6096u; // 0x8011370C:  addiu $v0, $zero, 0x17d0
      m.WriteU16(c.S5 + 1236u, (ushort)c.V0); // 0x80113710:  sh $v0, 0x4d4($s5)
      m.WriteU16(c.S5 + 1238u, (ushort)c.V0); // 0x80113714:  sh $v0, 0x4d6($s5)
      m.WriteU16(c.S5 + 1240u, (ushort)c.V0); // 0x80113718:  sh $v0, 0x4d8($s5)
      c.V0 = 128u; // 0x8011371C:  ori $v0, $zero, 0x80
      c.V1 = 1u; // 0x80113720:  addiu $v1, $zero, 1
      m.WriteU8(c.S5 + 1257u, (byte)c.V1); // 0x80113724:  sb $v1, 0x4e9($s5)
      c.V1 = 0x800B0000u; // 0x80113728:  lui $v1, 0x800b
      c.V1 = c.V1 + 11176u; // 0x8011372C:  addiu $v1, $v1, 0x2ba8
      m.WriteU8(c.S5 + 1217u, (byte)0); // 0x80113730:  sb $zero, 0x4c1($s5)
      m.WriteU8(c.S5 + 1216u, (byte)0); // 0x80113734:  sb $zero, 0x4c0($s5)
      m.WriteU8(c.S5 + 1219u, (byte)0); // 0x80113738:  sb $zero, 0x4c3($s5)
      m.WriteU8(c.S5 + 1218u, (byte)0); // 0x8011373C:  sb $zero, 0x4c2($s5)
      m.WriteU8(c.S5 + 1221u, (byte)0); // 0x80113740:  sb $zero, 0x4c5($s5)
      m.WriteU8(c.S5 + 1220u, (byte)0); // 0x80113744:  sb $zero, 0x4c4($s5)
      m.WriteU8(c.S5 + 1222u, (byte)0); // 0x80113748:  sb $zero, 0x4c6($s5)
      m.WriteU8(c.S5 + 1260u, (byte)0); // 0x8011374C:  sb $zero, 0x4ec($s5)
      m.WriteU8(c.S5 + 1261u, (byte)0); // 0x80113750:  sb $zero, 0x4ed($s5)
      m.WriteU16(c.S5 + 1226u, (ushort)0); // 0x80113754:  sh $zero, 0x4ca($s5)
      m.WriteU16(c.S5 + 1228u, (ushort)0); // 0x80113758:  sh $zero, 0x4cc($s5)
      m.WriteU16(c.S5 + 1230u, (ushort)0); // 0x8011375C:  sh $zero, 0x4ce($s5)
      m.WriteU16(c.S5 + 1234u, (ushort)0); // 0x80113760:  sh $zero, 0x4d2($s5)
      m.WriteU8(c.S5 + 1248u, (byte)0); // 0x80113764:  sb $zero, 0x4e0($s5)
      m.WriteU16(c.S5 + 1250u, (ushort)c.V0); // 0x80113768:  sh $v0, 0x4e2($s5)
      m.WriteU16(c.S5 + 1252u, (ushort)c.V0); // 0x8011376C:  sh $v0, 0x4e4($s5)
      m.WriteU16(c.S5 + 1254u, (ushort)c.V0); // 0x80113770:  sh $v0, 0x4e6($s5)
      m.WriteU8(c.S5 + 1256u, (byte)0); // 0x80113774:  sb $zero, 0x4e8($s5)
      m.WriteU16(c.S5 + 1258u, (ushort)0); // 0x80113778:  sh $zero, 0x4ea($s5)
      m.WriteU8(c.S5 + 1248u, (byte)0); // 0x8011377C:  sb $zero, 0x4e0($s5)
      c.V0 = c.A0 << 1; // 0x80113780:  sll $v0, $a0, 1
      c.V0 = c.V0 + c.A0; // 0x80113784:  addu $v0, $v0, $a0
      c.V0 = c.V0 << 2; // 0x80113788:  sll $v0, $v0, 2
      c.V0 = c.V0 - c.A0; // 0x8011378C:  subu $v0, $v0, $a0
      c.V0 = c.V0 << 2; // 0x80113790:  sll $v0, $v0, 2
      c.A0 = (uint)m.ReadU16(c.S5 + 1510u); // 0x80113794:  lhu $a0, 0x5e6($s5)
      c.V0 = c.V0 + c.V1; // 0x80113798:  addu $v0, $v0, $v1
      m.WriteU32(c.S5 + 1212u, c.V0); // 0x8011379C:  sw $v0, 0x4bc($s5)
      // 0x4C8 starts at minus 0x5E6: -100 when 0x5E6 is 100, and 100 when it is -100.
      c.A0 = 0u - c.A0; // 0x801137A0:  subu $a0, $zero, $a0
      m.WriteU16(c.S5 + 1224u, (ushort)c.A0); // 0x801137A4:  sh $a0, 0x4c8($s5)
      c.RA = m.ReadU32(c.SP + 40u); // 0x801137A8:  lw $ra, 0x28($sp)
      c.S5 = m.ReadU32(c.SP + 36u); // 0x801137AC:  lw $s5, 0x24($sp)
      c.S4 = m.ReadU32(c.SP + 32u); // 0x801137B0:  lw $s4, 0x20($sp)
      c.S3 = m.ReadU32(c.SP + 28u); // 0x801137B4:  lw $s3, 0x1c($sp)
      c.S2 = m.ReadU32(c.SP + 24u); // 0x801137B8:  lw $s2, 0x18($sp)
      c.S1 = m.ReadU32(c.SP + 20u); // 0x801137BC:  lw $s1, 0x14($sp)
      c.S0 = m.ReadU32(c.SP + 16u); // 0x801137C0:  lw $s0, 0x10($sp)
      c.SP = c.SP + 48u; // 0x801137C4:  addiu $sp, $sp, 0x30
   }
}
