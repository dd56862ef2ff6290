/*
 * Each method takes a packed 32-bit value in S1 and the address of a record in S2 within IMemory.
 * It unpacks bit fields of S1 into A0–A3 and the outgoing stack slots from SP+0x10 upward, then
 * calls one helper. Most paths then share a tail: the signed halfword at S2+0x420 is incremented,
 * and if the word at SP+0x34 is nonzero control passes to call_800344B8 and the method returns at
 * once; otherwise func_80037510 gets the word at SP+0x68. After that, RA, FP and S7 down to S0 are
 * reloaded from SP+0x40..0x64 and a 0x68-byte frame is popped, so the caller must have built that
 * frame. The flag-set branch of call_800348EC and a successful step in call_80034BA4 skip the
 * counter and go straight to the restore.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Bit 0x1000 of the word at S2+0xD8 picks the branch. When it is set, the halfword at
        /// S2+0x41C is cleared and func_80039AA4 runs with A0 = word at SP+0x68, A1 = S2 and A2 =
        /// 4; the method then restores without touching the counter or SP+0x34. When it is clear,
        /// the method runs the shared tail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800348EC(CpuContext c, IMemory m) { CallRing.Enter(0x800348ECu); c.V0=m.ReadU32(c.S2 + 0xD8u);
c.V0=c.V0 & 0x1000u;
c.A1=c.S2;
if (c.V0 != 0x0u) {
m.WriteU16(c.S2 + 0x41Cu, (ushort)(0x0u));
c.A0=m.ReadU32(c.SP + 0x68u);
c.A2=0x4u;
c.RA=0x80034910u;  func_80039AA4(c, m);
} else {
// The counter is read sign-extended and written back as 16 bits, so 0x7FFF becomes 0x8000 and
// 0xFFFF wraps to 0.
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
// A nonzero word at SP+0x34 hands control to call_800344B8, and this method then returns without
// reloading the saved registers itself.
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
// Otherwise func_80037510 runs with the word just above this frame, at SP+0x68, as A0.
c.RA=0x800354C8u;  func_80037510(c, m);
}
// Saved registers come back from SP+0x40..0x64 and the 0x68-byte frame is released; each method
// below ends the same way.
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// Splits S1 for func_80046728: A1 = bits 0–3 and A2 = bits 4–13. The 5-bit fields at bits
        /// 14–18, 19–23 and 24–28 are each moved to bits 3–7 and given 7 in the low three bits,
        /// giving 7, 15 … 255. The first goes in A3 and the others in the stack slots SP+0x10 and
        /// SP+0x14. For S1 = 0x4015: A1 = 5, A2 = 1, A3 = 0x0F, and both slots hold 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034918(CpuContext c, IMemory m) { CallRing.Enter(0x80034918u); c.A1=c.S1 & 0xFu;
c.A2=(uint)((int)c.S1 >> 4);
c.A2=c.A2 & 0x3FFu;
c.A3=(uint)((int)c.S1 >> 11);
c.A3=c.A3 & 0xF8u;
c.A3=c.A3 | 0x7u;
c.V0=(uint)((int)c.S1 >> 16);
c.V0=c.V0 & 0xF8u;
// A0 takes the signed halfword at offset 0 of the record; it is decremented just before the call,
// so a stored 1 is passed as 0.
c.A0=(uint)(short)m.ReadU16(c.S2);
c.V0=c.V0 + 0x7u;
m.WriteU32(c.SP + 0x10u, c.V0);
c.V0=(uint)((int)c.S1 >> 21);
c.V0=c.V0 & 0xF8u;
c.V0=c.V0 + 0x7u;
m.WriteU32(c.SP + 0x14u, c.V0);
c.A0=c.A0 - 0x1u;
c.RA=0x8003495Cu;  func_80046728(c, m);
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// Builds the arguments for func_80044E88 from S1: A1 = bits 0–3 and A2 = bits 4–10. A3 and
        /// the slots SP+0x10 and SP+0x14 are fixed at 0xFF. SP+0x18 = bits 11–12, SP+0x1C = bit 13,
        /// SP+0x20 = bits 14–18 scaled, SP+0x24 = bits 19–23, and SP+0x28 = the top byte doubled.
        /// A0 is the halfword at S2 minus one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034964(CpuContext c, IMemory m) { CallRing.Enter(0x80034964u); c.A1=c.S1 & 0xFu;
c.A2=(uint)((int)c.S1 >> 4);
c.A2=c.A2 & 0x7Fu;
c.A3=0xFFu;
c.A0=(uint)(short)m.ReadU16(c.S2);
c.V0=c.A3;
m.WriteU32(c.SP + 0x10u, c.V0);
m.WriteU32(c.SP + 0x14u, c.V0);
c.V0=(uint)((int)c.S1 >> 11);
c.V0=c.V0 & 0x3u;
m.WriteU32(c.SP + 0x18u, c.V0);
c.V0=(uint)((int)c.S1 >> 13);
c.V0=c.V0 & 0x1u;
c.V1=(uint)((int)c.S1 >> 14);
c.V1=c.V1 & 0x1Fu;
m.WriteU32(c.SP + 0x1Cu, c.V0);
// The shift-and-add chain multiplies the 5-bit field by 200: 2v+v = 3v, times 8 = 24v, plus v =
// 25v, times 8 = 200v, so the maximum field value 31 gives 6200.
c.V0=c.V1 << 0x1;
c.V0=c.V0 + c.V1;
c.V0=c.V0 << 0x3;
c.V0=c.V0 + c.V1;
c.V0=c.V0 << 0x3;
m.WriteU32(c.SP + 0x20u, c.V0);
c.V0=(uint)((int)c.S1 >> 19);
c.V0=c.V0 & 0x1Fu;
m.WriteU32(c.SP + 0x24u, c.V0);
// This is a logical shift, so the top byte stays 0–255 rather than being sign-extended, and
// doubling gives 0–510.
c.V0=c.S1 >> 24;
c.V0=c.V0 << 0x1;
m.WriteU32(c.SP + 0x28u, c.V0);
c.A0=c.A0 - 0x1u;
c.RA=0x800349DCu;  func_80044E88(c, m);
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// Picks one of four helpers, each given A0 = S2. Bit 0 of S1 and whether any bit from 8
        /// upward is set select func_800475AC (both), func_80047558 (bit 0 only), func_80047584
        /// (high bits only) or func_8004752C (neither).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800349E4(CpuContext c, IMemory m) { CallRing.Enter(0x800349E4u); c.V0=c.S1 & 0x1u;
if (c.V0 != 0x0u) {
// The shift keeps bits 8–31, so bits 1–7 have no effect; S1 = 0x101 takes the first helper and S1
// = 0x1 the second.
c.V0=(uint)((int)c.S1 >> 8);
if (c.V0 != 0x0u) { c.A0=c.S2;  c.RA=0x80034A28u;  func_800475AC(c, m); }
else { c.A0=c.S2;  c.RA=0x80034A38u;  func_80047558(c, m); }
} else {
c.V0=(uint)((int)c.S1 >> 8);
if (c.V0 != 0x0u) { c.A0=c.S2;  c.RA=0x80034A00u;  func_80047584(c, m); }
else { c.A0=c.S2;  c.RA=0x80034A10u;  func_8004752C(c, m); }
}
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// Passes the three low bytes of S1 unsigned to func_800436F8: A0 = bits 16–23, A1 = bits
        /// 8–15 and A2 = bits 0–7, dropping the top byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034A40(CpuContext c, IMemory m) { CallRing.Enter(0x80034A40u); c.A0=(uint)((int)c.S1 >> 16);
c.A0=c.A0 & 0xFFu;
c.A1=(uint)((int)c.S1 >> 8);
c.A1=c.A1 & 0xFFu;
c.A2=c.S1 & 0xFFu;
c.RA=0x80034A58u;  func_800436F8(c, m);
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// Takes the same three bytes as call_80034A40 but sign-extends each for func_80043744, by
        /// shifting it to the top and arithmetic-shifting it back. For S1 = 0x00FF0180, A0 = -1, A1
        /// = 1 and A2 = -128.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034A60(CpuContext c, IMemory m) { CallRing.Enter(0x80034A60u); c.A0=c.S1 << 0x8;
c.A0=(uint)((int)c.A0 >> 24);
c.A1=c.S1 << 0x10;
c.A1=(uint)((int)c.A1 >> 24);
c.A2=c.S1 << 0x18;
c.A2=(uint)((int)c.A2 >> 24);
c.RA=0x80034A7Cu;  func_80043744(c, m);
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// Calls func_80043744 with all of S1 as the first argument and 0 for the other two.
        /// call_80034A90 and call_80034AA8 place S1 in the second or third argument instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034A84(CpuContext c, IMemory m) { CallRing.Enter(0x80034A84u); c.A0=c.S1;
c.A1=0x0u;
c.A2=0x0u;
c.RA=0x80034AA0u;  func_80043744(c, m);
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034A90(CpuContext c, IMemory m) { CallRing.Enter(0x80034A90u); c.A0=0x0u;
c.A1=c.S1;
c.A2=0x0u;
c.RA=0x80034AA0u;  func_80043744(c, m);
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// A0 is zeroed first and copied into A1, so only A2 carries S1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034AA8(CpuContext c, IMemory m) { CallRing.Enter(0x80034AA8u); c.A0=0x0u;
c.A1=c.A0;
c.A2=c.S1;
c.RA=0x80034AB8u;  func_80043744(c, m);
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// Passes bits 8–15 of S1 as A0 and bits 0–7 as A1, both unsigned, to func_800437A0; the
        /// upper 16 bits are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034AC0(CpuContext c, IMemory m) { CallRing.Enter(0x80034AC0u); c.A0=(uint)((int)c.S1 >> 8);
c.A0=c.A0 & 0xFFu;
c.A1=c.S1 & 0xFFu;
c.RA=0x80034AD0u;  func_800437A0(c, m);
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034AD8(CpuContext c, IMemory m) { CallRing.Enter(0x80034AD8u); c.A0=c.S1;
c.RA=0x80034AE0u;  func_800437DC(c, m);
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// Unpacks S1 for func_800444D0: A1 = bits 0–3, A2 = bits 4–15 and A3 = bits 16–23. Slot
        /// SP+0x10 gets the top byte sign-extended, so 0x80 arrives as -128. A0 is the halfword at
        /// S2 minus one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034AE8(CpuContext c, IMemory m) { CallRing.Enter(0x80034AE8u); c.A1=c.S1 & 0xFu;
c.A2=(uint)((int)c.S1 >> 4);
c.A2=c.A2 & 0xFFFu;
c.A3=(uint)((int)c.S1 >> 16);
c.A3=c.A3 & 0xFFu;
c.A0=(uint)(short)m.ReadU16(c.S2);
c.V0=(uint)((int)c.S1 >> 24);
m.WriteU32(c.SP + 0x10u, c.V0);
c.A0=c.A0 - 0x1u;
c.RA=0x80034B10u;  func_800444D0(c, m);
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// Acts only when the byte at S2+0x584 is nonzero and the signed halfword at S2+0x40C
        /// differs from S6; otherwise it goes straight to the shared tail. Bits 17–30 of S1 form a
        /// mask. The bit chosen by func_8001528C's result decides whether the low 17 bits of S1 are
        /// unpacked into the record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034B18(CpuContext c, IMemory m) { CallRing.Enter(0x80034B18u); c.V0=(uint)(byte)m.ReadU8(c.S2 + 0x584u);
if (c.V0 != 0x0u) {
c.A0=(uint)(short)m.ReadU16(c.S2 + 0x40Cu);
c.S0=(uint)((int)c.S1 >> 17);
if (c.A0 != c.S6) {
c.S0=c.S0 & 0x3FFFu;
// The V0 result selects a mask bit, with the shift count taken mod 32; a result of 3 tests S1 bit
// 20, and results 14–31 always find a cleared bit.
c.RA=0x80034B40u;  func_8001528C(c, m);
c.S0=(uint)((int)c.S0 >> ((int)c.V0 & 31));
c.S0=c.S0 & 0x1u;
if (c.S0 == 0x0u) {
c.S0=c.S1 << 15;
} else {
// Shifting left 15 and then arithmetically right 15 keeps bits 0–16 of S1, with bit 16 as the
// sign.
c.S0=c.S1 << 15;
c.S0=(uint)((int)c.S0 >> 0xF);
c.A3=c.S0 & 0xFu;
c.V0=(uint)((int)c.S0 >> 8);
// A nonzero low nibble first clears the word at S2+0x64. It then triggers func_80036BF4 with A0 =
// halfword at S2 minus one, A1 = word at S2+0x34, A2 = word at S2+0x30 plus one, and the nibble in
// A3.
if (c.A3 != 0x0u) {
c.A1=m.ReadU32(c.S2 + 0x34u);
c.A0=(uint)(short)m.ReadU16(c.S2);
c.A2=m.ReadU32(c.S2 + 0x30u);
m.WriteU32(c.S2 + 0x64u, 0x0u);
c.A0=c.A0 - 0x1u;
c.A2=c.A2 + 0x1u;
c.RA=0x80034B7Cu;  func_80036BF4(c, m);
// V0 is recomputed because the call may have overwritten it.
c.V0=(uint)((int)c.S0 >> 8);
}
// Bits 8–11 go to S2+0x490, bits 12–16 to S2+0x492 and bits 4–7 to S2+0x450, each as a halfword.
// For low bits 0x1F3A5, the values are 3, 31 and 10.
c.V0=c.V0 & 0xFu;
m.WriteU16(c.S2 + 0x490u, (ushort)(c.V0));
c.V0=(uint)((int)c.S0 >> 0xC);
c.V0=c.V0 & 0x1Fu;
m.WriteU16(c.S2 + 0x492u, (ushort)(c.V0));
c.V0=(uint)((int)c.S0 >> 4);
c.V0=c.V0 & 0xFu;
m.WriteU16(c.S2 + 0x450u, (ushort)(c.V0));
}
}
}
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
        /// <summary>
        /// Uses the same gate and mask test as call_80034B18. It then advances the word at S2+0x30
        /// one step at a time toward that word plus the low byte of S1, calling func_8001F978(S2)
        /// after each step. The target is capped at one less than func_8006D644's result for S7. A
        /// nonzero step result sets found, which skips the counter and SP+0x34 check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80034BA4(CpuContext c, IMemory m) { CallRing.Enter(0x80034BA4u); bool found = false;
c.V0=(uint)(byte)m.ReadU8(c.S2 + 0x584u);
if (c.V0 != 0x0u) {
c.A0=(uint)(short)m.ReadU16(c.S2 + 0x40Cu);
c.S0=(uint)((int)c.S1 >> 17);
if (c.A0 != c.S6) {
c.S0=c.S0 & 0x3FFFu;
c.RA=0x80034BCCu;  func_8001528C(c, m);
c.S0=(uint)((int)c.S0 >> ((int)c.V0 & 31));
c.S0=c.S0 & 0x1u;
c.S1=c.S1 & 0xFFu;
if (c.S0 != 0x0u) {
c.V0=m.ReadU32(c.S2 + 0x30u);
c.A0=c.S7;
c.S1=c.S1 + c.V0;
c.RA=0x80034BECu;  func_8006D644(c, m);
c.V0=c.V0 - 0x1u;
// This is a signed compare. Because V0 now holds the comparison flag, func_8006D644 is called
// again so the target can become its result minus one.
c.V0=(uint)((int)c.V0 < (int)c.S1 ? 1 : 0);
if (c.V0 != 0x0u) {
c.A0=c.S7;
c.RA=0x80034C04u;  func_8006D644(c, m);
c.S1=c.V0 - 0x1u;
}
c.V1=m.ReadU32(c.S2 + 0x30u);
c.V0=(uint)((int)c.V1 < (int)c.S1 ? 1 : 0);
// For example, word 5, low byte 3 and a func_8006D644 result of 7 give target 8, clamped to 6. One
// step stores 6, and if func_8001F978 returns zero the loop stops because 6 is not below 6.
if (c.V0 == 0x0u) {
c.V0=c.V1 + 0x1u;
} else {
c.V0=c.V1 + 0x1u;
while (true) {
// The new value is stored before func_8001F978 runs, so the helper sees the advanced word; the
// loop then re-reads it from memory.
m.WriteU32(c.S2 + 0x30u, c.V0);
c.A0=c.S2;
c.RA=0x80034C28u;  func_8001F978(c, m);
if (c.V0 != 0x0u) { found = true; break; }
c.V1=m.ReadU32(c.S2 + 0x30u);
c.V0=(uint)((int)c.V1 < (int)c.S1 ? 1 : 0);
if (c.V0 == 0x0u) { c.V0=c.V1 + 0x1u; break; }
c.V0=c.V1 + 0x1u;
}
}
}
}
}
// Found is still false here when the gate fails, the mask bit is clear, the word already reaches
// the target, or every step returns zero.
if (!found) {
c.V0=(uint)(short)m.ReadU16(c.S2 + 0x420u);
c.V0=c.V0 + 0x1u;
m.WriteU16(c.S2 + 0x420u, (ushort)(c.V0));
c.T0=m.ReadU32(c.SP + 0x34u);
if (c.T0 != 0x0u) { c.V0=0x800B0000u;  call_800344B8(c, m); return; }
c.V0=0x800B0000u;
c.A0=m.ReadU32(c.SP + 0x68u);
c.RA=0x800354C8u;  func_80037510(c, m);
}
c.RA=m.ReadU32(c.SP + 0x64u);
c.FP=m.ReadU32(c.SP + 0x60u);
c.S7=m.ReadU32(c.SP + 0x5Cu);
c.S6=m.ReadU32(c.SP + 0x58u);
c.S5=m.ReadU32(c.SP + 0x54u);
c.S4=m.ReadU32(c.SP + 0x50u);
c.S3=m.ReadU32(c.SP + 0x4Cu);
c.S2=m.ReadU32(c.SP + 0x48u);
c.S1=m.ReadU32(c.SP + 0x44u);
c.S0=m.ReadU32(c.SP + 0x40u);
c.SP += 0x68u; return;
        }
    }
}
